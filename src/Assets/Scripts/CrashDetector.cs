using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Serialization;

public class CrashDetector : MonoBehaviour
{
    [SerializeField] ParticleSystem crashEffect;
    [SerializeField, FormerlySerializedAs("newAudio")] AudioClip crashSound;

    [SerializeField] float sceneLoaddelayValue = 0.5f;

    bool hasCrashed = false;
    /// <summary>
    /// Sent when another object enters a trigger collider attached to this
    /// object (2D physics only).
    /// </summary>
    /// <param name="other">The other Collider2D involved in this collision.</param>
    private void OnTriggerEnter2D(Collider2D other) {

        // hasCrashed makes this run once, so further ground contacts neither replay the sound nor
        // schedule another reload.
        if ((other.tag == "Ground") && (hasCrashed == false))
        {
            hasCrashed  = true;
            FindObjectOfType<PlayerController>().DisableControls();
            GetComponent<AudioSource>().PlayOneShot(crashSound);
            crashEffect.Play();
            // Invoke looks the method up by name, so renaming ReloadScene breaks this without a
            // compile error.
            Invoke("ReloadScene",sceneLoaddelayValue);
        }
        
    }
    void ReloadScene() {
        SceneManager.LoadScene(0);
    }
}
