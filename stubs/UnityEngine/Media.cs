// Stand-in for Unity's Camera, AudioClip, AudioSource, Animator and their delegate types:
// nothing is drawn or heard; an AudioSource plays until it is stopped, an Animator records the
// state it was told to play.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);
    }

    public class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1.0f;

        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class AnimationClip : Object
    {
        public float length;
    }

    public class RuntimeAnimatorController : Object
    {
        public AnimationClip[] animationClips = new AnimationClip[0];
    }

    public class Animator : Behaviour
    {
        public RuntimeAnimatorController runtimeAnimatorController;

        public string playing { get; private set; }

        public void Play(string stateName)
        {
            playing = stateName;
        }
    }
}
