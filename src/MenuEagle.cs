using UnityEngine;

/// <summary>
/// Public fields are set in the Inspector; moveSpeed defaults to 6.
/// </summary>
public class MenuEagle : MonoBehaviour {
    public float moveSpeed = 6.0f;
    private float rotationSpeed = 3.0f;

    private float distance;
    Transform Myself;

    public Transform point1;
    public Transform point2;
    public Transform point3;


    private float number;


    void Start () {
        number = 1;

        Myself = transform;
    }
	

	void Update () {
	
	}
}
