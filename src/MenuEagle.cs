/*
 * Flies a menu eagle through point1, point2 and point3 in a loop, turning gradually toward each
 * target while moving at a fixed speed.
 */
using UnityEngine;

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
		// Heads for the point that number names; on arrival it takes the next, 3 going back to 1.
		Vector3 target = (number == 1 ? point1 : number == 2 ? point2 : point3).position;
		// The heading eases toward the target instead of snapping; at 3 × 0.02 s it covers 6% of
		// the gap.
		Myself.forward = Vector3.Lerp (Myself.forward, (target - Myself.position).normalized, rotationSpeed * Time.deltaTime);
		Myself.position = Vector3.MoveTowards (Myself.position, target, moveSpeed * Time.deltaTime);
		distance = Vector3.Distance (Myself.position, target);
		if (distance == 0)
			number = number % 3 + 1;
	}
}
