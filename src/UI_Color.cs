/*
 * Tweens the sprite color of a target object between the color it had at Init and change_color,
 * and back again. The object's 2D collider is enabled while a tween runs and disabled once the
 * wait ends. Init must run before either coroutine, because both use the components and the origin
 * color it stores.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// UI用色のエフェクトコントローラー
/// </summary>
public class UI_Color : MonoBehaviour
{
    //色を変えるオブジェクト
    public GameObject obj;
    // タグコンポーネント
    public UI2DSprite sprite { get; set; }
    //Tween
    public TweenColor tween { get; set; }
    //2Dcollider
    public Collider2D col2d { get; set; }
    //色
    public Color change_color;
    /// <summary>
    /// Captured once in Init, so later changes to the sprite's color are not reflected here.
    /// </summary>
    private Color origin_color;

    //コンポーネント取得
    public void Init()
    {
        this.sprite = this.obj.GetComponent<UI2DSprite>();
        this.tween = this.obj.GetComponent<TweenColor>();
        this.col2d = this.obj.GetComponent<Collider2D>();

        origin_color = sprite.color;
     }

    public IEnumerator ColorChange(float time)
    {
        col2d.enabled = true;
        this.tween.from = origin_color;
        this.tween.to = change_color;
        this.tween.duration = time;
        // Resetting before playing makes each call start from the from color just assigned, even
        // if an earlier tween had finished or was midway.
        this.tween.ResetToBeginning();
        this.tween.PlayForward();
        yield return new WaitForSeconds(time);
        col2d.enabled = false;
    }

    public IEnumerator ColorReturn(float time)
    {
        col2d.enabled = true;
        this.tween.from = change_color;
        this.tween.to = origin_color;
        this.tween.duration = time;
        this.tween.ResetToBeginning();
        this.tween.PlayForward();
        yield return new WaitForSeconds(time);
        col2d.enabled = false;
    }
}
