/*
 * Builds the game scene's objects by hand and sends them the messages the engine, NGUI and
 * EasyTouch would send. It checks waypoint triggers, the gear buttons, the debug buttons that end
 * a level and tutorial paging. It also checks the game-over, level-up and pause panels, item
 * reset, trigger reveals, self-destruction and the warning banner against ProcessGame's state.
 */
using UnityEngine;
using Xunit;

public class GameTests : SceneTest
{
	[Fact]
	public void AIWayPointCollision_BlocksGoingBackWhileAColliderIsInside()
	{
		AIWayPointCollision point = new GameObject("WayPoint").AddComponent<AIWayPointCollision>();
		Collider car = new GameObject("Car").AddComponent<BoxCollider>();
		// Enter blocks going back, exit allows it again and a stay blocks it once more, so any
		// frame with the car inside keeps isCanGoBack false.
		point.gameObject.SendMessage("OnTriggerEnter", car);
		Assert.False(point.isCanGoBack);
		point.gameObject.SendMessage("OnTriggerExit", car);
		Assert.True(point.isCanGoBack);
		point.gameObject.SendMessage("OnTriggerStay", car);
		Assert.False(point.isCanGoBack);
	}

	[Fact]
	public void ChangeGear_SwapsButtonsAndGears()
	{
		GameObject cam = new GameObject("ControlCamera") { tag = "ControlCamera" };
		cam.AddComponent<Camera>();
		GameObject main = new GameObject("MAIN") { tag = "MAIN" };
		// The tagged camera and MAIN objects exist before either button starts; MAIN carries the
		// ScreentInput whose targetGear the asserts read.
		ScreentInput input = main.AddComponent<ScreentInput>();
		ChangeGear forward = new GameObject("GearForward").AddComponent<ChangeGear>();
		ChangeGear back = new GameObject("GearBack").AddComponent<ChangeGear>();
		// After Start the index 1 button is hidden, the index 0 button is shown, and the gear is
		// 2, first.
		back.index = 1;
		// Each button's target is the other, so a touch-up hides the touched button, shows its
		// partner and takes the partner's gear: 0 from forward, 2 from back.
		forward.target = back.transform;
		back.target = forward.transform;
		forward.gameObject.SendMessage("Start");
		back.gameObject.SendMessage("Start");
		Assert.True(forward.gameObject.activeSelf);
		Assert.False(back.gameObject.activeSelf);
		Assert.Equal(2, input.targetGear);

		forward.gameObject.SendMessage("On_TouchUp", new Gesture());
		Assert.False(forward.gameObject.activeSelf);
		Assert.True(back.gameObject.activeSelf);
		Assert.Equal(0, input.targetGear);
		back.gameObject.SendMessage("On_TouchUp", new Gesture());
		Assert.True(forward.gameObject.activeSelf);
		Assert.Equal(2, input.targetGear);
	}

	[Fact]
	public void DebugButtons_CrashLevelUpAndTimeUpEndTheLevel()
	{
		GameObject buttons = new GameObject("DebugButtons");
		buttons.AddComponent<ButtonCrash_Game>();
		ProcessGame game = new GameObject("ProcessGame").AddComponent<ProcessGame>();
		buttons.SendMessage("OnClick");
		Assert.Equal(GameState.GAMEOVER, game.GetGameState());

		GameObject levelUp = new GameObject("ButtonLevelUp");
		levelUp.AddComponent<ButtonLevelUp_Game>();
		// Each new ProcessGame's Awake takes over ProcessGame.instance, so the next button acts on
		// a fresh COUNTDOWN state rather than the one already ended.
		game = new GameObject("ProcessGame").AddComponent<ProcessGame>();
		levelUp.SendMessage("OnClick");
		Assert.Equal(GameState.LEVELUP, game.GetGameState());

		GameObject timeUp = new GameObject("ButtonTimeUp");
		timeUp.AddComponent<ButtonTimeUp_Game>();
		game = new GameObject("ProcessGame").AddComponent<ProcessGame>();
		Assert.Equal(GameState.COUNTDOWN, game.GetGameState());
		timeUp.SendMessage("OnClick");
		Assert.Equal(GameState.GAMEOVER, game.GetGameState());
	}

	[Fact]
	public void ButtonNextTeach_PagesTheTutorialThenHidesIt()
	{
		GameObject[] inCar = { new GameObject("In1"), new GameObject("In2") };
		GameObject[] outCar = { new GameObject("Out1"), new GameObject("Out2") };
		inCar[1].SetActive(false);
		outCar[1].SetActive(false);
		PopUpTeach teach = Scenes.Make<PopUpTeach>("PopUpTeach");
		teach._InCar = inCar;
		teach._OutCar = outCar;
		teach.gameObject.SetActive(true);
		GameObject next = new GameObject("ButtonNext");
		next.AddComponent<ButtonNext_Teach>();

		// One click pages both lists at once: the first click turns each to page 2; the second
		// passes the last page and hides the popup.
		next.SendMessage("OnClick");
		Assert.False(inCar[0].activeSelf || outCar[0].activeSelf);
		Assert.True(inCar[1].activeSelf && outCar[1].activeSelf);
		Assert.True(teach.gameObject.activeSelf);
		next.SendMessage("OnClick");
		Assert.False(inCar[1].activeSelf || outCar[1].activeSelf);
		Assert.False(teach.gameObject.activeSelf);
	}

	[Fact]
	public void GameOverPanel_RetryReloadsAndMenuGoesToTheCover()
	{
		GameOverButtons panel = Scenes.Make<GameOverButtons>("GameOver");
		panel._ImageButton_Retry = new GameObject("Retry");
		panel._ImageButton_Retry.AddComponent<GameOverButtonClick>();
		panel._ImageButton_Menu = new GameObject("Menu");
		panel._ImageButton_Menu.AddComponent<GameOverButtonClick>();
		panel.gameObject.SetActive(true);
		// Nothing loads here; levelAsked records each request, so Retry must ask for scene 3 again
		// and Menu for scene 0.
		Application.loadedLevel = 3;
		panel._ImageButton_Retry.SendMessage("OnClick");
		Assert.Equal(3, Application.levelAsked);
		panel._ImageButton_Menu.SendMessage("OnClick");
		Assert.Equal(0, Application.levelAsked);
	}

	[Fact]
	public void LevelUpPanel_NextPlaysTheNextLevelAndMenuGoesToTheCover()
	{
		LevelUpButtons panel = Scenes.Make<LevelUpButtons>("LevelUp");
		panel._ImageButton_Next = new GameObject("Next");
		panel._ImageButton_Next.AddComponent<LevelUpButtonClick>();
		panel._ImageButton_Menu = new GameObject("Menu");
		panel._ImageButton_Menu.AddComponent<LevelUpButtonClick>();
		panel.gameObject.SetActive(true);
		// Next raises nLevel from 4 to 5 and reloads scene 2; Menu asks for scene 0 and leaves
		// nLevel at 5.
		GameConfig.nLevel = 4;
		Application.loadedLevel = 2;
		panel._ImageButton_Next.SendMessage("OnClick");
		Assert.Equal(5, GameConfig.nLevel);
		Assert.Equal(2, Application.levelAsked);
		panel._ImageButton_Menu.SendMessage("OnClick");
		Assert.Equal(0, Application.levelAsked);
		Assert.Equal(5, GameConfig.nLevel);
	}

	static PauseButtonStateClick StateButton(string name)
	{
		PauseButtonStateClick button = new GameObject(name).AddComponent<PauseButtonStateClick>();
		button.nImage = button.gameObject.AddComponent<UISprite>();
		// The asserts read this separate nState sprite, which setState is expected to draw as
		// On_CN or Off_CN.
		button.nState = new GameObject(name + "State").AddComponent<UISprite>();
		return button;
	}

	[Fact]
	public void PausePanel_StopsTheGameAndResumes()
	{
		MusicControl music = new GameObject().AddComponent<MusicControl>();
		AudioSource source = music.GetComponent<AudioSource>();
		music.PlayMusic(MusicEnum.Game);
		PauseButtons panel = Scenes.Make<PauseButtons>("Pause");
		panel._ImageButton_Resume = new GameObject("Resume");
		panel._ImageButton_Resume.AddComponent<PauseButtonClick>();
		panel._PauseButtonStateClick_Music = StateButton("Music");
		panel._PauseButtonStateClick_Sound = StateButton("Sound");

		// Activating runs OnEnable, which sets timeScale to 0 and pauses the playing track; Start,
		// sent after it, draws the saved music state.
		panel.gameObject.SetActive(true);
		panel.gameObject.SendMessage("Start");
		Assert.Equal(0f, Time.timeScale);
		Assert.False(source.isPlaying);
		Assert.Equal("On_CN", panel._PauseButtonStateClick_Music.nState.spriteName);
		panel._ImageButton_Resume.SendMessage("OnClick");
		Assert.False(panel.gameObject.activeSelf);
		Assert.Equal(1f, Time.timeScale);
		Assert.True(source.isPlaying);

		// Music off stops the source; music on plays the game track again, so the source plays
		// without a resume.
		panel._PauseButtonStateClick_Music.gameObject.SendMessage("OnClick");
		Assert.False(GameSave.instance.music);
		Assert.False(source.isPlaying);
		panel._PauseButtonStateClick_Music.gameObject.SendMessage("OnClick");
		Assert.True(source.isPlaying);
		panel._PauseButtonStateClick_Sound.gameObject.SendMessage("OnClick");
		Assert.False(GameSave.instance.sound);
		Assert.Equal(0f, GameConfig.nSoundVolume);
		Assert.Equal("Off_CN", panel._PauseButtonStateClick_Sound.nState.spriteName);
	}

	[Fact]
	public void ItemControl_ResetAllItemRestoresTheStartPose()
	{
		ItemControl items = new GameObject("Items").AddComponent<ItemControl>();
		GameObject cone = Child("Cone", items.transform);
		cone.transform.position = new Vector3(1, 2, 3);
		// The pose restored is the one present at Start: moved, turned and hidden afterwards, the
		// cone must come back at (1,2,3), with identity rotation and active.
		items.gameObject.SendMessage("Start");
		cone.transform.position = new Vector3(9, 9, 9);
		cone.transform.rotation = new Quaternion(0, 1, 0, 0);
		cone.SetActive(false);
		items.ResetAllItem();
		Assert.Equal(new Vector3(1, 2, 3), cone.transform.position);
		Assert.Equal(new Quaternion(0, 0, 0, 1), cone.transform.rotation);
		Assert.True(cone.activeSelf);
	}

	[Fact]
	public void ObjControl_RevealsItsObjectsOnEnter()
	{
		GameObject[] signs = { new GameObject("Sign1"), new GameObject("Sign2") };
		ObjControl control = Scenes.Make<ObjControl>("Trigger");
		control.obj = signs;
		control.gameObject.SetActive(true);
		// The signs start active; turning the trigger's object on must hide them until a collider
		// enters.
		Assert.False(signs[0].activeSelf || signs[1].activeSelf);
		control.gameObject.SendMessage("OnTriggerEnter", new GameObject("Bus").AddComponent<BoxCollider>());
		Assert.True(signs[0].activeSelf && signs[1].activeSelf);
	}

	[Fact]
	public void MyGameObject_DestroyRemovesItsObject()
	{
		GameObject go = new GameObject("Crate");
		go.AddComponent<MyGameObject>();
		go.SendMessage("Destroy");
		// The object tests false right after the message, since Destroy here flags it at once.
		Assert.False(go);
	}

	[Fact]
	public void WarnLayer_ShowsTheWarningAndHidesWhenTheLevelEnds()
	{
		WarnLayer warn = Scenes.Game();
		ProcessGame game = ProcessGame.instance;
		warn.showLayer(WarnType.ParkingError);
		Assert.Equal("ParkingError", warn._LocalizeMessage.localized);
		Assert.True(warn.GetComponent<Animation>().isPlaying);
		warn.gameObject.SendMessage("Update");
		Assert.True(warn.gameObject.activeSelf);
		// Update keeps the banner while the level is in play; after OnCrash sets GAMEOVER, the
		// next Update hides it and stops its animation.
		game.OnCrash(100);
		warn.gameObject.SendMessage("Update");
		Assert.False(warn.gameObject.activeSelf);
		Assert.False(warn.GetComponent<Animation>().isPlaying);
	}

	[Fact]
	public void WarnLayer_IgnoresWarningsOutsidePlayAndRekeysOnlyOnANewType()
	{
		WarnLayer warn = Scenes.Game();
		ProcessGame game = ProcessGame.instance;
		warn.showLayer(WarnType.ParkingError);
		// Clearing localized shows whether a later call localizes again: a repeat of the same type
		// does not, even when it restarts a stopped animation, while a new type does.
		warn._LocalizeMessage.localized = null;
		warn.showLayer(WarnType.ParkingError);
		Assert.Null(warn._LocalizeMessage.localized);
		warn.GetComponent<Animation>().Stop();
		warn.showLayer(WarnType.ParkingError);
		Assert.True(warn.GetComponent<Animation>().isPlaying);
		Assert.Null(warn._LocalizeMessage.localized);
		warn.showLayer(WarnType.NextPark);
		Assert.Equal("NextPark", warn._LocalizeMessage.localized);

		// Once the layer is hidden and time-up has ended the level, warnings are ignored: the
		// layer stays hidden and the key stays NextPark.
		warn.hideLayer();
		game.OnTimeUp();
		warn.showLayer(WarnType.ParkingError);
		Assert.False(warn.gameObject.activeSelf);
		Assert.Equal("NextPark", warn._LocalizeMessage.key);
	}
}
