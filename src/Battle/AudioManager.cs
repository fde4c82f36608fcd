using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// Plays the background music and the sounds.
    /// </summary>
    public class AudioManager : MonoBehaviour
    {
        public static AudioManager Instance;

        /// <summary>
        /// Clips already loaded, by sound name; kept until UnloadAllClips.
        /// </summary>
        private Dictionary<string, AudioClip> clips = new Dictionary<string, AudioClip>();

        /// <summary>
        /// The background music now playing ("ui" in town, "fighting" in battle).
        /// </summary>
        private string backgroundName;

        /// <summary>
        /// Whether sound is on; switched off, nothing new is played (BattleSetting's switch).
        /// </summary>
        public bool Enable { get; set; }

        void Awake()
        {
            Instance = this;
            Enable = true;
        }

        /// <summary>
        /// Switches the background music; the same name again keeps it playing.
        /// </summary>
        public void PlayBackgroud(string name)
        {
            if (backgroundName == name)
            {
                return;
            }
            backgroundName = name;
            GetClip(name);
        }

        public void Play(string name)
        {
            if (Enable)
            {
                GetClip(name);
            }
        }

        /// <summary>
        /// Frees every loaded clip, the background music's included; the next Play loads again.
        /// </summary>
        public void UnloadAllClips()
        {
            foreach (AudioClip clip in clips.Values)
            {
                Resources.UnloadAsset(clip);
            }
            clips.Clear();
            backgroundName = null;
        }

        private AudioClip GetClip(string name)
        {
            AudioClip clip;
            if (!clips.TryGetValue(name, out clip))
            {
                clip = Resources.Load<AudioClip>("Sound/" + name);
                clips[name] = clip;
            }
            return clip;
        }
    }
}
