/*
 * Rotates the player's rigidbody on A or D and, on W, sets the surface effector zeroed at start to
 * speed 20; DisableControls ends this input.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
    Rigidbody2D rigidBody2D;
    [SerializeField] float torque = 10f;
    public bool canMove = true;
    SurfaceEffector2D surface;

    // Start is called before the first frame update
    
    void Start()
    {
        rigidBody2D = GetComponent<Rigidbody2D>();
        surface = FindObjectOfType<SurfaceEffector2D>();
        surface.speed = 0f;
        
        
    }

    // Update is called once per frame
    void Update()
    {
        if (canMove == true)
        {
             // A takes priority over D, and D over W, so only one key acts per frame.
             if(Input.GetKey(KeyCode.A))
        {
            rigidBody2D.AddTorque(torque);
        }
        else if(Input.GetKey(KeyCode.D))
        {
            rigidBody2D.AddTorque(-torque);
        }
        else if(Input.GetKey(KeyCode.W))
        {
            surface.speed = 20f;
        }
        }
       
    }
    public void DisableControls()
    {
        canMove=false;
    }
}
