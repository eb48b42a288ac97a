/*
 * Holds the current stage number in a static field that the example and tests set before building
 * the menu.
 */
using UnityEngine;

public class GameEngine : MonoBehaviour
{
    //現在のステージ数
    public static int stage_num;
}
