// Example host doing Unity's part: builds scene 0, then runs a frame of 0.25 s a typed line.
using UnityEngine;
using UnityEngine.SceneManagement;

// Both are set only when LoadScene below runs the scene 0 builder, so they are null before that
// call.
GameObject ground = null, player = null, finish = null;
SceneManager.scenes[0] = () =>
{
    ground = new GameObject("Ground") { tag = "Ground" };
    ground.AddComponent<SurfaceEffector2D>();
    player = new GameObject("Player") { tag = "Player" };
    player.AddComponent<Rigidbody2D>();
    player.AddComponent<AudioSource>();
    player.AddComponent<PlayerController>();
    player.AddComponent<DustTrail>();
    player.AddComponent<CrashDetector>();
    finish = new GameObject("Finish");
    finish.AddComponent<AudioSource>();
    finish.AddComponent<FinishLine>();
};
// Start reaches every component here, before the first typed line is read.
SceneManager.LoadScene(0);
while (Console.ReadLine() is { } line)
{
    // A line is split on spaces, so "d land" holds D for this frame and also sends the landing
    // contact.
    Input.held = line.Split(' ');
    foreach (var word in Input.held)
    {
        // Contacts are sent before Frame, so that frame's Update already sees their effect.
        if (word == "land") player.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = ground });
        if (word == "air") player.SendMessage("OnCollisionExit2D", new Collision2D { gameObject = ground });
        if (word == "crash") player.SendMessage("OnTriggerEnter2D", new Collider2D { gameObject = ground });
        if (word == "finish") finish.SendMessage("OnTriggerEnter2D", new Collider2D { gameObject = player });
    }
    // Each line adds 0.25 s, so an Invoke with a 1 s delay runs in the fourth frame after it.
    SceneManager.Frame(0.25f);
}
