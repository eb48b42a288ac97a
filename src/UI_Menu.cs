/*
 * Shows the current stage number as a kanji numeral in a label and toggles the menu object's
 * visibility.
 */
using UnityEngine;

public class UI_Menu : MonoBehaviour
{
    //UIのゲームオブジェクト
    public GameObject obj;
    public GameObject close;
    //ステージ数を表示するためのもの
    public UILabel st_num;

	public void Init()
    {
        // Maps GameEngine.stage_num values 0 through 8 to numerals; for example, 3 gives 参. Any
        // other value leaves the label text unchanged.
        switch(GameEngine.stage_num)
        {
            case 0:
                st_num.text = "零";
                break;
            case 1:
                st_num.text = "壱";
                break;
            case 2:
                st_num.text = "弐";
                break;
            case 3:
                st_num.text = "参";
                break;
            case 4:
                st_num.text = "肆";
                break;
            case 5:
                st_num.text = "伍";
                break;
            case 6:
                st_num.text = "陸";
                break;
            case 7:
                st_num.text = "漆";
                break;
            case 8:
                st_num.text = "捌";
                break;
            default:
                break;
        }
    }


    /// <summary>
    /// メニュー表示切り替え
    /// </summary>
    /// <param name="enable">表示するかどうか</param>
    public void MenuChange(bool enable)
    {
        // Only obj is toggled here; the close object is left as it is.
        obj.SetActive(enable);
    }
}
