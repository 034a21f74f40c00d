/*
 * Drives the UI, camera, lighting and quality components by building small scenes, sending Start,
 * Update and OnPress by hand, and checking sprite names, collider sizes, camera values and
 * GameConfig flags afterwards.
 */
using UnityEngine;
using Xunit;

public class UiTests : SceneTest
{
	static UIImageButton ImageButton(out BoxCollider collider)
	{
		UIImageButton button = Scenes.Make<UIImageButton>("ImageButton");
		button.target = new GameObject("Sprite").AddComponent<UISprite>();
		button.normalSprite = "N";
		button.pressedSprite = "P";
		button.disabledSprite = "D";
		collider = button.gameObject.AddComponent<BoxCollider>();
		collider.size = new Vector3(100, 40, 1);
		// Activation comes after the sprite names are set, and the normal sprite is expected to be
		// shown from it without any press.
		button.gameObject.SetActive(true);
		return button;
	}

	[Fact]
	public void UIImageButton_PressDisableAndActive()
	{
		UIImageButton button = ImageButton(out BoxCollider collider);
		Assert.Equal("N", button.target.spriteName);
		button.gameObject.SendMessage("OnPress", true);
		Assert.Equal("P", button.target.spriteName);
		button.gameObject.SendMessage("OnPress", false);
		Assert.Equal("N", button.target.spriteName);
		button.isDisable = true;
		Assert.Equal("D", button.target.spriteName);
		// Disabling zeroes the collider so the button cannot be hit, and re-enabling restores its
		// 100 by 40 by 1 size.
		Assert.Equal(Vector3.zero, collider.size);
		button.isDisable = false;
		Assert.Equal(100f, collider.size.x);
		button.isActive = false;
		Assert.Equal(Vector3.zero, collider.size);
		button.isActive = true;
		Assert.Equal(new Vector3(100, 40, 1), collider.size);

		// Shown again while inactive, it still restores the full collider.
		button.isActive = false;
		button.gameObject.SetActive(false);
		button.gameObject.SetActive(true);
		button.isActive = true;
		Assert.Equal(new Vector3(100, 40, 1), collider.size);
	}

	[Fact]
	public void UIImageButton_WhileDisabledIgnoresPressesAndKeepsNoCollider()
	{
		UIImageButton button = ImageButton(out BoxCollider collider);
		// While disabled, a press keeps the disabled sprite, and setting isActive does not bring
		// the collider back.
		button.isDisable = true;
		button.gameObject.SendMessage("OnPress", true);
		Assert.Equal("D", button.target.spriteName);
		button.isActive = true;
		Assert.Equal(Vector3.zero, collider.size);
	}

	static UISprite LocalizedSprite(string spriteName)
	{
		UISprite sprite = new GameObject("Sprite").AddComponent<UISprite>();
		sprite.spriteName = spriteName;
		sprite.gameObject.AddComponent<LocalizationImages>();
		// Start is sent by hand so the swap has run before the name is read.
		sprite.gameObject.SendMessage("Start");
		return sprite;
	}

	[Fact]
	public void LocalizationImages_SwapsSpritesToTheSystemLanguagesImages()
	{
		// With English as the system language "_CN" becomes "_EN", and with Chinese the reverse.
		Assert.Equal("Start_EN", LocalizedSprite("Start_CN").spriteName);
		Application.systemLanguage = SystemLanguage.Chinese;
		Assert.Equal("Start_CN", LocalizedSprite("Start_EN").spriteName);

		UIImageButton button = new GameObject("Play").AddComponent<UIImageButton>();
		button.target = Child("PlaySprite", button.transform).AddComponent<UISprite>();
		// Suffixes match in any case, all four state sprites become "_CN", and the child target
		// gets the rewritten normal sprite.
		button.normalSprite = "Play_en";
		button.hoverSprite = "Play_En";
		button.pressedSprite = "PlayDown_cn";
		button.disabledSprite = "PlayOff_EN";
		button.gameObject.AddComponent<LocalizationImages>();
		button.gameObject.SendMessage("Start");
		Assert.Equal("Play_CN", button.normalSprite);
		Assert.Equal("Play_CN", button.hoverSprite);
		Assert.Equal("PlayDown_CN", button.pressedSprite);
		Assert.Equal("PlayOff_CN", button.disabledSprite);
		Assert.Equal("Play_CN", button.target.spriteName);
	}

	[Fact]
	public void LocalizationImages_KeepsANameWithNoSuffix()
	{
		// A name with no suffix keeps its base and gets "_EN" appended.
		Assert.Equal("Logo_EN", LocalizedSprite("Logo").spriteName);
	}

	[Fact]
	public void ScreenAdaptation_ForcesSixteenByNineAndTheRootHeight()
	{
		UIRoot root = new GameObject("UIRoot").AddComponent<UIRoot>();
		GameObject cam = Child("Camera", root.transform);
		cam.AddComponent<Camera>();
		cam.AddComponent<ScreenAdaptation_C>();
		cam.SendMessage("Start");
		Assert.Equal(16f / 9f, cam.GetComponent<Camera>().aspect);
		Assert.Equal(1080, root.manualHeight);
	}

	static Transform AdaptedNode(int pixelWidth, int pixelHeight)
	{
		UIRoot root = new GameObject("UIRoot").AddComponent<UIRoot>();
		root.manualHeight = 1080;
		Camera cam = Child("Camera", root.transform).AddComponent<Camera>();
		cam.pixelWidth = pixelWidth;
		cam.pixelHeight = pixelHeight;
		GameObject node = Child("Node", root.transform);
		node.AddComponent<UINodeAdaptation>();
		node.SendMessage("Start");
		return node.transform;
	}

	[Fact]
	public void UINodeAdaptation_StretchesAWideScreen()
	{
		// For 2340 by 1080 the scale is 2340 / 1920 = 1.21875: the screen width at the 1080 root
		// height over the 1920 width of 16:9 at that height.
		Assert.Equal(2340f * 1080 / (1080 * 1920), AdaptedNode(2340, 1080).localScale.x, 4);
	}

	[Fact]
	public void UINodeAdaptation_TakesTheLongerSideAsWidthInPortrait()
	{
		// Portrait 1080 by 2340 gives the same 1.21875, since the longer side is taken as the
		// width.
		Assert.Equal(2340f * 1080 / (1080 * 1920), AdaptedNode(1080, 2340).localScale.x, 4);
	}

	[Fact]
	public void SetCamera_SetsTheCullDistanceOfTheListedLayers()
	{
		setCamera set = Scenes.Make<setCamera>("Camera");
		set.gameObject.AddComponent<Camera>();
		set.nLayer = new[] { 3, 8 };
		set.gameObject.SetActive(true);
		set.gameObject.SendMessage("Start");
		float[] distances = set.GetComponent<Camera>().layerCullDistances;
		// Listed layers 3 and 8 get a cull distance of 100, while the unlisted layer 4 stays 0.
		Assert.Equal(100f, distances[3]);
		Assert.Equal(100f, distances[8]);
		Assert.Equal(0f, distances[4]);
	}

	[Fact]
	public void LightInit_KeepsOnlyTheLightForTheCurrentQuality()
	{
		LightInit shadow = new GameObject("ShadowLight").AddComponent<LightInit>();
		LightInit plain = new GameObject("PlainLight").AddComponent<LightInit>();
		plain.nIsShadow = false;
		// From the reset settings, the shadow light ends inactive, the plain one stays active, and
		// the ambient light becomes mid grey.
		shadow.gameObject.SendMessage("Start");
		plain.gameObject.SendMessage("Start");
		Assert.False(shadow.gameObject.activeSelf);
		Assert.True(plain.gameObject.activeSelf);
		Assert.Equal(new Color(0.5f, 0.5f, 0.5f, 1.0f), RenderSettings.ambientLight);
	}

	static void MeasureFrames(float deltaTime)
	{
		GameConfig.nQualitySettings = true;
		SetQualitySettings quality = Scenes.Make<SetQualitySettings>("Quality");
		quality.nScenObj = new GameObject("Scene") { tag = "QualityScene" }.transform;
		quality.gameObject.SetActive(true);
		// Activation alone is expected to have made a copy of the scene object, found by its tag
		// as "Scene(Clone)".
		Assert.Equal("Scene(Clone)", GameObject.FindGameObjectWithTag("QualityScene").name);
		quality.gameObject.SendMessage("Start");
		Time.deltaTime = deltaTime;
		// Capped at 1000 frames, so a measurement that never clears nQualitySettings fails the
		// assertion instead of looping forever.
		for (int i = 0; i < 1000 && GameConfig.nQualitySettings; i++)
			quality.gameObject.SendMessage("Update");
		Assert.False(GameConfig.nQualitySettings);
	}

	[Fact]
	public void SetQualitySettings_TurnsAntiAliasingOnForAFastDevice()
	{
		// 0.02 seconds a frame is 50 frames a second, which turns anti-aliasing on at level 2.
		MeasureFrames(0.02f);
		Assert.True(GameConfig.nIsAntiAliasing);
		Assert.Equal(2, QualitySettings.antiAliasing);
	}

	[Fact]
	public void SetQualitySettings_AsksMoreFramesOnAndroid()
	{
		Application.platform = RuntimePlatform.Android;
		try
		{
			// At 0.025 seconds a frame, 40 a second, measuring ends on Android but anti-aliasing
			// stays off.
			MeasureFrames(0.025f);
		}
		finally
		{
			// Restored here because SceneTest's constructor resets the language but not the
			// platform.
			Application.platform = RuntimePlatform.LinuxPlayer;
		}
		Assert.False(GameConfig.nIsAntiAliasing);
	}
}
