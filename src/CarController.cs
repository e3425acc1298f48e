/*
 * Moves a car object from keyboard input each frame. W builds speed, S brakes and then reverses,
 * and releasing both coasts to a stop. A and D turn only while moving, and R reloads a scene. The
 * one speed field carries state between frames and moves the object along its local negative X
 * axis, so positive speed is forward.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CarController : MonoBehaviour
{
    public float moveSpeed_front = 30;
    public float moveSpeed_back = 30;
    /// <summary>
    /// Signed speed that is changed by a fixed step per frame, not per second.
    /// </summary>
    float speed;
    public float max_accleration_font = 1;
	public float max_accleration_back =-1;
    public float normal_breakk2 = 0.3f;
    public float breakk2 = 0.3f;
    public float turnSpeed2 = 25;
    public float accleration = 0.2f;
	public float accleration_back = 0.2f;
	// Use this for initialization

	void Start () {
        speed = 0;
	}
	
	// Update is called once per frame
	void Update ()
    {
        //front
        if (Input.GetKey(KeyCode.W))
        {
            transform.Translate(new Vector3(-speed, 0, 0) * moveSpeed_front * Time.deltaTime);
            if(speed < max_accleration_font)
            {
                speed += accleration;
            }
        }
		//front_no_key
		if ((!Input.GetKey(KeyCode.W))&&(!Input.GetKey(KeyCode.S)))
        {
            transform.Translate(new Vector3(-speed, 0, 0) * moveSpeed_front * Time.deltaTime);
            if (speed > 0)
            {
                speed -= normal_breakk2;
            }
            // Snaps small or negative leftovers to zero, so coasting also ends reverse motion;
            // 0.25 minus 0.3 gives -0.05, which becomes 0.
            if (speed< normal_breakk2)
            {
                speed = 0;
            }
        }
        //back
        if (Input.GetKey(KeyCode.S))
        {
            transform.Translate(new Vector3(-speed, 0, 0) * moveSpeed_back * Time.deltaTime);
            if (speed > 0)
            {
                speed -= breakk2;
            }
			// Reverse grows only once braking reaches zero, until it passes max_accleration_back.
			if((speed<=0)&&(speed>max_accleration_back))
				{
					speed-= accleration_back;
				}
        }
        //rotation
        if (Input.GetKey(KeyCode.A)&&speed!=0)
        {
            // A car at zero speed cannot turn.
            transform.Rotate(Vector3.up, -turnSpeed2 * Time.deltaTime);
        }
        if (Input.GetKey(KeyCode.D)&&speed!=0)
        {
            transform.Rotate(Vector3.up, turnSpeed2 * Time.deltaTime);
        }
		//reset
		if(Input.GetKey(KeyCode.R))
		{
			SceneManager.LoadScene("zarin");
		}
    }
}
