/*
 * Builds the scene objects as the example does and runs the UI scripts' coroutines through
 * Time.RunFrames, then checks sprite colour, collider state, alpha, active flags and the menu
 * label once every frame has run.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scene objects are built as the example builds them; coroutines run on the engine stand-in's frame loop.
public class UITests
{
	private static void Run(MonoBehaviour script, IEnumerator routine)
	{
		script.StartCoroutine(routine);
		// Frames of 0.1 s run until every started coroutine has ended, so a 0.5 s routine takes
		// about five.
		Time.RunFrames(0.1f);
	}

	[Fact]
	public void ColorChangeTweensToChangeColorAndColorReturnBack()
	{
		GameObject effect = new GameObject();
		UI2DSprite sprite = effect.AddComponent<UI2DSprite>();
		sprite.color = new Color(1f, 1f, 1f, 1f);
		effect.AddComponent<TweenColor>();
		Collider2D collider = effect.AddComponent<Collider2D>();
		UI_Color ui = new GameObject().AddComponent<UI_Color>();
		ui.obj = effect;
		ui.change_color = new Color(1f, 0f, 0f, 0.5f);
		ui.Init();

		Run(ui, ui.ColorChange(0.5f));
		// Exact equality holds because TweenColor clamps t to 1 on its last frame, and Lerp at t =
		// 1 gives exactly the end colour.
		Assert.Equal(ui.change_color, sprite.color);
		Assert.False(collider.enabled);

		Run(ui, ui.ColorReturn(0.5f));
		Assert.Equal(new Color(1f, 1f, 1f, 1f), sprite.color);
	}

	[Fact]
	public void FadeInClearsAndUnblocksFadeOutCoversAndKeepsBlocking()
	{
		GameObject fade = new GameObject();
		Image image = fade.AddComponent<Image>();
		image.color = new Color(0f, 0f, 0f, 1f);
		fade.AddComponent<ImageFade>();
		Collider2D collider = fade.AddComponent<Collider2D>();
		// The fade object starts inactive; FadeIn is expected to activate it.
		fade.SetActive(false);
		UI_Fade ui = new GameObject().AddComponent<UI_Fade>();
		ui.obj = fade;
		ui.Init();

		Run(ui, ui.FadeIn(1f));
		Assert.Equal(0f, image.color.a);
		Assert.False(collider.enabled);
		Assert.True(fade.activeSelf);

		Run(ui, ui.FadeOut(1f));
		Assert.Equal(1f, image.color.a);
		Assert.True(collider.enabled);

		// FadeReset after a finished FadeIn is expected to put the alpha back to 1.
		Run(ui, ui.FadeIn(1f));
		ui.FadeReset();
		Assert.Equal(1f, image.color.a);
	}

	[Fact]
	public void MenuShowsTheStageNumeralAndTogglesTheMenu()
	{
		UI_Menu menu = new GameObject().AddComponent<UI_Menu>();
		menu.obj = new GameObject();
		menu.st_num = new GameObject().AddComponent<UILabel>();

		GameEngine.stage_num = 3;
		menu.Init();
		Assert.Equal("参", menu.st_num.text);

		// Calling Init again with stage 9 is expected to leave the label text unchanged.
		GameEngine.stage_num = 9;
		menu.Init();
		Assert.Equal("参", menu.st_num.text);

		menu.MenuChange(false);
		Assert.False(menu.obj.activeSelf);
		menu.MenuChange(true);
		Assert.True(menu.obj.activeSelf);
	}
}
