// The start: plays Unity's part. It loads the settings that a scene would hold, builds the scene's
// objects, starts the scripts' coroutines and runs the frame loop, printing what each job gives.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using Ad.AutoShow;
using AdSettings.Maio;
using AdSettings.Nend;
using NendUnityPlugin.Common;
using UnityEngine;
using UnityEngine.UI;

// The first command-line argument names the settings file; without one, settings.json beside the
// executable is read, and File.ReadAllText throws if it is absent.
string path = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "settings.json");
Settings settings = JsonUtility.FromJson<Settings>(File.ReadAllText(path));

BannerSetting banner = settings.banner;
Console.WriteLine($"banner: show={banner.GetShowFlag} scene={banner.GetSceneName} includes scene={banner.GetSceneFlag} tag={banner.GetAdTag} auto show={banner.GetAutoShow}");
AdInterstitialType interstitial = settings.interstitial;
// Lists every declared member whose bits are all set in the value, as HasFlag tests them.
Console.WriteLine($"interstitial: {(int)interstitial} holds {string.Join(", ", Enum.GetValues<AdInterstitialType>().Where(t => interstitial.HasFlag(t)))}");
Console.WriteLine($"account id: {settings.account.GetID}; imobile id: {settings.imobile.GetID}");
AdMaioSettings.AccountInfo maio = settings.maio.GetAccount;
// "unknown" is a tag that no spot has; the tests expect such a tag to give DemoPublisherSpot.
Console.WriteLine($"maio: media={maio.GetMediaID} spot={maio.GetSpotID} reward={maio.GetOtherSpotID("reward")} unknown={maio.GetOtherSpotID("unknown")}");
// The tests show that repeated gravities count once: [1, 8, 8] gives 9.
Console.WriteLine($"nend gravity: {settings.gravity.GetBitGravity()}");

// TweenColor reads the UI2DSprite on its own GameObject, so both must go on this one object.
GameObject effect = new GameObject();
UI2DSprite sprite = effect.AddComponent<UI2DSprite>();
sprite.color = new Color(1f, 1f, 1f, 1f);
effect.AddComponent<TweenColor>();
Collider2D colorCollider = effect.AddComponent<Collider2D>();
UI_Color uiColor = new GameObject().AddComponent<UI_Color>();
uiColor.obj = effect;
uiColor.change_color = new Color(1f, 0f, 0f, 0.5f);
uiColor.Init();
// The state lambda runs only after the frames, so it prints the colour and collider as the
// coroutines left them.
Run(uiColor, uiColor.ColorChange(0.5f), "UI_Color.ColorChange", () => $"sprite {sprite.color}, collider on={colorCollider.enabled}");
Run(uiColor, uiColor.ColorReturn(0.5f), "UI_Color.ColorReturn", () => $"sprite {sprite.color}, collider on={colorCollider.enabled}");

GameObject fadeObject = new GameObject();
Image image = fadeObject.AddComponent<Image>();
image.color = new Color(0f, 0f, 0f, 1f);
fadeObject.AddComponent<ImageFade>();
Collider2D fadeCollider = fadeObject.AddComponent<Collider2D>();
// The fade object starts inactive; the tests expect FadeIn to leave it active.
fadeObject.SetActive(false);
UI_Fade uiFade = new GameObject().AddComponent<UI_Fade>();
uiFade.obj = fadeObject;
uiFade.Init();
// A lambda, so that each print reads the current alpha, collider and active flag.
Func<string> fadeState = () => $"alpha {image.color.a:F3}, collider on={fadeCollider.enabled}, active={fadeObject.activeSelf}";
Run(uiFade, uiFade.FadeIn(1f), "UI_Fade.FadeIn", fadeState);
Run(uiFade, uiFade.FadeOut(1f), "UI_Fade.FadeOut", fadeState);
// FadeReset runs at once without frames, so the state can be printed straight after it.
uiFade.FadeReset();
Console.WriteLine($"UI_Fade.FadeReset: {fadeState()}");

// The stage is set before Init, as the tests also do before they check the label's text.
GameEngine.stage_num = settings.stage;
UI_Menu menu = new GameObject().AddComponent<UI_Menu>();
menu.obj = new GameObject();
menu.close = new GameObject();
menu.st_num = new GameObject().AddComponent<UILabel>();
menu.Init();
Console.WriteLine($"UI_Menu: stage {GameEngine.stage_num} shows {menu.st_num.text}");
menu.MenuChange(false);
Console.WriteLine($"UI_Menu.MenuChange(false): menu active={menu.obj.activeSelf}");
menu.MenuChange(true);
Console.WriteLine($"UI_Menu.MenuChange(true): menu active={menu.obj.activeSelf}");

// Starts a coroutine on its script and runs frames of 1/30 s until it has ended.
static void Run(MonoBehaviour script, IEnumerator routine, string name, Func<string> state)
{
	// StartCoroutine runs the routine to its first yield at once and queues it only if it has not
	// yet ended.
	script.StartCoroutine(routine);
	// Frames run until every started coroutine has ended, including ones the scripts start
	// themselves, such as TweenColor's Play. At 1/30 s, a 0.5 s routine takes about 15 frames.
	Time.RunFrames(1f / 30f);
	Console.WriteLine($"{name}: {state()}");
}

// What the scene holds for the ad scripts and the stage.
[Serializable]
public class Settings
{
	/// <summary>
	/// JsonUtility fills fields by name, so these field names are the keys of settings.json.
	/// </summary>
	public BannerSetting banner;
	public AdInterstitialType interstitial;
	public AdSettings.Extention.BaseAccountInfo account;
	public AdSettings.Imobile.AccountInfo imobile;
	public AdMaioSettings maio;
	public Gravity[] gravity;
	public int stage;
}
