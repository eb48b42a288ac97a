/*
 * Runs an ImageFade component on a target object forward or in reverse as coroutines and enables
 * the object's 2D collider when a fade starts. Init activates the object and caches both
 * components, so it must be called before the other methods.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// フェードUIのエフェクトコントローラー
/// </summary>
public class UI_Fade : MonoBehaviour
{
    //フェードするオブジェクト
    public GameObject obj;
    // タグコンポーネント
    public ImageFade i_fade { get; set; }
    //2Dcollider
    public Collider2D col2d { get; set; }
  
    //コンポーネント取得
    public void Init()
    {
        this.obj.SetActive(true);
        this.i_fade = this.obj.GetComponent<ImageFade>();
        this.col2d = this.obj.GetComponent<Collider2D>();
     }

    /// <summary>
    /// フェードイン
    /// </summary>
    /// <param name="time">フェードインが終わるまでの時間</param>
    public IEnumerator FadeIn(float time)
    {
        col2d.enabled = true;
        yield return StartCoroutine(this.i_fade.FadeStart(time));
        col2d.enabled = false;
    }

    /// <summary>
    /// フェードアウト
    /// </summary>
    /// <param name="time">フェードアウトが終わるまでの時間</param>
    public IEnumerator FadeOut(float time)
    {
        col2d.enabled = true;
        // Unlike FadeIn, the collider stays enabled after this fade completes.
        yield return StartCoroutine(this.i_fade.FadeReverse(time));
    }

    public void FadeReset()
    {
        this.i_fade.FadeReset();
    }
}
