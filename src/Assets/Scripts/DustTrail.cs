using UnityEngine;

public class DustTrail : MonoBehaviour
{
    [SerializeField] ParticleSystem trail;

    /// <summary>
    /// Sent when an incoming collider makes contact with this
    /// object's collider (2D physics only).
    /// </summary>
    /// <param name="other">The Collision2D data associated with this collision.</param>
    private void OnCollisionEnter2D(Collision2D other) {
        // The trail plays only while in contact with Ground-tagged colliders.
        if (other.gameObject.tag == "Ground")
        {
            trail.Play();
        }    
    }

    /// <summary>
    /// Sent when a collider on another object stops touching this
    /// object's collider (2D physics only).
    /// </summary>
    /// <param name="other">The Collision2D data associated with this collision.</param>
    private void OnCollisionExit2D(Collision2D other) {
        if (other.gameObject.tag == "Ground")
        {
            // Leaving the ground stops the trail, so it does not emit while the object is
            // airborne.
            trail.Stop();
        }    
    }
}
