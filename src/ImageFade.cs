/*
 * Fades the alpha of the Image on the same GameObject, one step per frame, through a coroutine the
 * caller must start, while FadeReset sets it opaque at once. Every step reads the Image's colour
 * and writes back only its alpha, so red, green and blue stay as they were.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// 同じオブジェクトのImageをフェードさせる
/// </summary>
public class ImageFade : MonoBehaviour
{
    /// <summary>
    /// 不透明から透明へ（フェードイン）
    /// </summary>
    /// <param name="time">終わるまでの時間</param>
    public IEnumerator FadeStart(float time)
    {
        return Fade(1f, 0f, time);
    }

    /// <summary>
    /// 透明から不透明へ（フェードアウト）
    /// </summary>
    /// <param name="time">終わるまでの時間</param>
    public IEnumerator FadeReverse(float time)
    {
        return Fade(0f, 1f, time);
    }

    //FadeStartの始まり（不透明）に戻す
    public void FadeReset()
    {
        SetAlpha(1f);
    }

    private IEnumerator Fade(float from, float to, float time)
    {
        for(float t = 0f; t < time; t += Time.deltaTime)
        {
            // The alpha moves linearly with elapsed time: from 1 to 0 over 1 s, at t = 0.25 the
            // alpha is 0.75.
            SetAlpha(from + (to - from) * t / time);
            yield return null;
        }
        // t stops short of time, so this sets the exact end value; with time 0 or less the loop
        // never runs and only this line does.
        SetAlpha(to);
    }

    private void SetAlpha(float alpha)
    {
        Image image = this.gameObject.GetComponent<Image>();
        Color color = image.color;
        color.a = alpha;
        image.color = color;
    }
}
