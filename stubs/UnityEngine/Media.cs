// Stand-in for the Unity 4 engine: lights, animations, sound and quality. Nothing is drawn or heard:
// what plays is reported to the host.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Light : Behaviour
	{
		public Color color = Color.white;
	}

	public class Animator : Behaviour
	{
	}

	public class AnimationClip : Object
	{
		// The method that the clip's animation event calls on its object, or null.
		public string eventFunction;
	}

	public class Animation : Behaviour
	{
		internal readonly Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip>();

		public void AddClip(AnimationClip clip, string newName)
		{
			clips[newName] = clip;
		}

		internal override Component CloneFor(GameObject owner)
		{
			Animation copy = new Animation();
			foreach (KeyValuePair<string, AnimationClip> c in clips)
				copy.clips[c.Key] = c.Value;
			return copy;
		}

		public bool Play(string animation)
		{
			AnimationClip clip;
			if (!clips.TryGetValue(animation, out clip))
				return false;
			Runtime.Report("animation " + animation + " on " + gameObject.name);
			// The event method is sent as soon as play starts. Unity calls it only when playback
			// reaches the event's time in the clip.
			if (clip.eventFunction != null)
				Runtime.SendMessage(gameObject, clip.eventFunction);
			return true;
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;

		public void Play()
		{
			Runtime.Report("music " + (clip == null ? "none" : clip.name) + (loop ? " (loop)" : "") + " on " + gameObject.name);
		}

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			Runtime.Report("sound " + (clip == null ? "none" : clip.name) + " on " + gameObject.name);
		}
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public static class QualitySettings
	{
		public static int level = 3;

		public static void SetQualityLevel(int index)
		{
			level = index;
		}

		public static void SetQualityLevel(int index, bool applyExpensiveChanges)
		{
			level = index;
		}
	}
}
