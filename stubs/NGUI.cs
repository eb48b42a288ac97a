// Stand-in for NGUI (not rebuilt): the sprite, label and colour tween that the scripts use, as
// components on the engine stand-in's GameObject.
using System;
using System.Collections;
using UnityEngine;

public class UI2DSprite : MonoBehaviour
{
	public Color color;
}

public class UILabel : MonoBehaviour
{
	public string text;
}

/// <summary>
/// Tweens the UI2DSprite on its own GameObject from <c>from</c> to <c>to</c> over <c>duration</c> seconds.
/// </summary>
public class TweenColor : MonoBehaviour
{
	public Color from;
	public Color to;
	public float duration = 1f;
	private float elapsed;

	private UI2DSprite Sprite
	{
		get
		{
			return gameObject.GetComponent<UI2DSprite>();
		}
	}

	public void ResetToBeginning()
	{
		elapsed = 0f;
		Sprite.color = from;
	}

	public void PlayForward()
	{
		StartCoroutine(Play());
	}

	private IEnumerator Play()
	{
		while(elapsed < duration)
		{
			yield return null;
			elapsed += Time.deltaTime;
			Sprite.color = Color.Lerp(from, to, Math.Min(1f, elapsed / duration));
		}
	}
}
