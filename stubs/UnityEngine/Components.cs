// Stand-in for Unity's Rigidbody2D, Collider2D, Animator and AudioSource. There is no physics or
// collision detection (the host sends the contacts); animator triggers and sounds are only reported.
namespace UnityEngine
{
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;

        /// <summary>A force on a body of mass 1 over one 0.02 s physics step.</summary>
        public void AddForce(Vector2 force)
        {
            velocity = velocity + force * 0.02f;
        }
    }

    public class Collider2D : Behaviour
    {
    }

    public class Animator : Behaviour
    {
        public void SetTrigger(string name)
        {
            PlayerLoop.Report("trigger " + gameObject.name + " " + name);
        }
    }

    public class AudioSource : Behaviour
    {
        public void Play()
        {
            PlayerLoop.Report("sound " + gameObject.name);
        }

        public void Stop()
        {
            PlayerLoop.Report("sound stopped " + gameObject.name);
        }
    }
}
