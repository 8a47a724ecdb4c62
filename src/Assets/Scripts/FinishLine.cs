using UnityEngine;
using UnityEngine.SceneManagement;

public class FinishLine : MonoBehaviour
{
     [SerializeField] ParticleSystem finishEffect;

     [SerializeField] float sceneLoaddelayValue = 1f;
    /// <summary>
    /// Sent when another object enters a trigger collider attached to this
    /// object (2D physics only).
    /// </summary>
    /// <param name="other">The other Collider2D involved in this collision.</param>
    private void OnTriggerEnter2D(Collider2D other) {
        if(other.tag == "Player")
        {
            finishEffect.Play();
            // Play uses the clip assigned on the AudioSource itself; this class holds no clip
            // field.
            GetComponent<AudioSource>().Play();
            // The string must match ReloadScene exactly; Invoke resolves it by name.
            Invoke("ReloadScene",sceneLoaddelayValue);

        }
        
    }
    void ReloadScene() {
        SceneManager.LoadScene(0);
    }
}
