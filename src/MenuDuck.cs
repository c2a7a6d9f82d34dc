/*
 * Flies a menu duck around three points at a fixed speed, replaying the fly animation every frame.
 * The path value picks the target: 0 heads to point3, and each arrival advances it, so the duck
 * visits point3, point1, point2 in a repeating loop.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MenuDuck : MonoBehaviour {
    public float Speed = 3;
    Transform Myself;

    public Vector3 targetPosition;
    private GameObject player;

    public Transform point1;
    public Transform point2;
    public Transform point3;
    private int path;

    void Start ()
    {
        Myself = transform;
        path = 0;
        Myself.GetComponent<Animation>().CrossFade("fly", 0.1f);
        targetPosition = point3.transform.position;
    }
 
    void Update()
    {
        Myself.GetComponent<Animation>().CrossFade("fly", 0.1f);
        // Each check compares against the target as flattened on the previous frame.
        if (transform.position == targetPosition && path == 0)
        {
            path = 1;
            targetPosition = point1.transform.position;

        }
        if (transform.position == targetPosition && path == 1)
        {
            path = 2;
            targetPosition = point2.transform.position;

        }
        if (transform.position == targetPosition && path == 2)
        {
            path = 0;
            targetPosition = point3.transform.position;
        }
        // Flattening the target to the duck's own height keeps it level, and since MoveTowards
        // lands exactly on the target within one step, the equality checks can succeed.
        targetPosition.y = transform.position.y;

        transform.LookAt(targetPosition);
        transform.position = Vector3.MoveTowards(transform.position, targetPosition, Time.deltaTime * Speed);
       


    }
	

}
