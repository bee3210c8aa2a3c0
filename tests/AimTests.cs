/*
 * Tests for aiming and the controls around it. Field builds the shared scene: a fresh install, a
 * perspective camera at the origin looking along z, a zoom slider fixed at a given output, and an
 * animal with a collider 10 units ahead. Aim adds a TouchController whose mainAim sits at the
 * animal's depth. Drag sends a press, ten equal moves and a release, and returns how far the aim
 * moved in x. On this scene the tests cover the intro tutorial, zoom toggling, missed shots, drag
 * speed under zoom, the yaw limit, a horizontal slider and a clamped image drag.
 */
using UnityEngine;
using Xunit;

public class AimTests
{
	// A first-person camera looking along z, the zoom slider and an animal straight ahead.
	static mysc Field(float sliderOutput)
	{
		Game.Fresh();
		Camera.main.orthographic = false;
		Camera.main.transform.position = Vector3.zero;
		var slider = Host.Make<vSliderRam>("SliderObj");
		// The lower limit and the current output both take sliderOutput, so the slider starts at
		// its minimum reading that value.
		slider.minLimit = slider.outputValue = sliderOutput;
		var animal = new GameObject("Gazelle").AddComponent<mysc>();
		animal.gameObject.AddComponent<BoxCollider>();
		// Straight down the camera's forward axis, so a shot from the unturned camera lines up
		// with it.
		animal.transform.position = new Vector3(0, 0, 10);
		return animal;
	}

	[Fact]
	public void TutorialRunsFromNextToTheKillAndLoadsLevelCompleteBefore()
	{
		// The slider reads 30, and the test later expects the zoomed field of view to be 30, so
		// zoom takes its value from the slider.
		var animal = Field(30);
		// The "Gun" tag lets IntroScript find this object; the Same assertion below checks that it
		// picked up this Gun.
		var gun = new GameObject("Gun") { tag = "Gun" };
		gun.AddComponent<Gun>();
		var intro = Host.Make<IntroScript>();
		intro.Hands.AddComponent<SkinnedMeshRenderer>();
		// The slider button gets a 60 by 60 pixel rect so that it can be tapped.
		intro.SliderBtn.pixelInset = new Rect(0, 0, 60, 60);
		Host.Frame();
		Assert.False(intro.Gun.activeSelf);
		Assert.Same(gun.GetComponent<Gun>(), intro.GunInst);

		Game.Tap(intro.NextBtn);
		Assert.True(intro.Gun.activeSelf);
		Assert.True(intro.TouchHelp.enabled);
		// Half a second passes before the screen tap, and that tap must hide the touch help.
		Host.Wait(0.5f);
		Host.Tap(new Vector2(640, 400));
		Assert.False(intro.TouchHelp.enabled);
		Host.Wait(1);
		Assert.True(intro.ZoomBtn.enabled);

		Game.Tap(intro.ZoomBtn);
		Assert.True(Gun.TempboolMove);
		Assert.Equal(30, intro.gunHanddle.FpsCamera.fieldOfView);
		Assert.True(intro.SliderBtn.enabled);
		Game.Tap(intro.SliderBtn);
		Assert.True(intro.ShootBtn.enabled);
		Assert.False(animal.ForTheIntroLevelAnimDead);

		Game.Tap(intro.ShootBtn);
		Assert.True(mysc.Status.ForTheIntroLevelAnimDead);
		// The next level loads between 3.5 and 4 seconds after the kill, not at 3.5.
		Host.Wait(3.5f);
		Assert.Equal("", Application.loadedLevelName);
		Host.Wait(0.5f);
		Assert.Equal("LevelCompleteBefore", Application.loadedLevelName);
	}

	[Fact]
	public void ZoomTogglesBackAndAShotOffTheAnimalMisses()
	{
		var animal = Field(30);
		// Moved 5 units to the side, so a shot straight ahead misses.
		animal.transform.position = new Vector3(5, 0, 10);
		var handle = Host.Make<GunHanddle>();
		Host.Frame();
		// The first Zoom applies the slider's 30. The second restores 60 and clears TempboolMove.
		handle.Zoom();
		Host.Frame();
		Assert.Equal(30, handle.FpsCamera.fieldOfView);
		handle.Zoom();
		Assert.False(Gun.TempboolMove);
		Assert.Equal(60, handle.FpsCamera.fieldOfView);
		handle.Shoot();
		Assert.False(animal.ForTheIntroLevelAnimDead);
	}

	/// <summary>
	/// With dx 20 the finger ends 200 pixels right of the press point; the result is the
	/// world-space x change of mainAim.
	/// </summary>
	static float Drag(TouchController aim, float dx)
	{
		float from = aim.mainAim.transform.position.x;
		Host.Press(new Vector2(640, 400));
		for (int i = 1; i <= 10; i++) Host.Drag(new Vector2(640 + dx * i, 400));
		Host.Release(new Vector2(640 + dx * 10, 400));
		return aim.mainAim.transform.position.x - from;
	}

	static TouchController Aim(float sliderOutput)
	{
		Field(sliderOutput);
		var aim = Host.Make<TouchController>();
		// Placed at the animal's depth of 10, one frame before the drags so Start has run.
		aim.mainAim.transform.position = new Vector3(0, 0, 10);
		Host.Frame();
		return aim;
	}

	[Fact]
	public void DragMovesTheAimExceptOnTheZoomSliderAndTheCameraLooksAtIt()
	{
		var aim = Aim(40);
		var slider = GameObject.Find("SliderObj").GetComponent<vSliderRam>();
		// A maximum of 60 above the minimum of 40 gives the thumb room to raise the value.
		slider.maxLimit = 60;
		Vector3 at = aim.mainAim.transform.position;
		Vector2 thumb = slider.SliderThumb.GetScreenRect().center;
		Host.Press(thumb);
		for (int i = 1; i <= 10; i++) Host.Drag(thumb + new Vector2(20 * i, 15 * i));
		Host.Release(thumb + new Vector2(200, 150));
		Assert.True(slider.outputValue > 40);
		// Dragging on the slider thumb must change only the slider, not the aim.
		Assert.Equal(at, aim.mainAim.transform.position);

		float moved = Drag(aim, 20);
		Assert.True(moved > 0);
		Vector3 toAim = (aim.mainAim.transform.position - Camera.main.transform.position).normalized;
		// A dot product above 0.9999 keeps the camera's forward within about 0.8 degrees of the
		// direction to the aim.
		Assert.True(Vector3.Dot(Camera.main.transform.forward, toAim) > 0.9999f);
		Assert.True(Drag(aim, -20) < 0);

		// A second finger stays at (100,100) on every frame while another touch begins and then
		// moves; the aim must follow the moving finger.
		Vector2 resting = new Vector2(100, 100);
		float from = aim.mainAim.transform.position.x;
		Host.Press(resting);
		for (int i = 0; i <= 10; i++)
		{
			Input.Set(TouchPhase.Stationary, resting);
			Input.AddTouch(i == 0 ? TouchPhase.Began : TouchPhase.Moved, new Vector2(640 + 20 * i, 400));
			Host.Frame();
		}
		Assert.True(aim.mainAim.transform.position.x > from);
	}

	[Fact]
	public void ZoomAndSliderSetTheAimSpeedAndTheYawLimitsStopIt()
	{
		// The baseline is an unzoomed drag at slider output 40.
		float free = Drag(Aim(40), 20);

		var zoomed = Aim(55);
		Gun.TempboolMove = true;
		float fine = Drag(zoomed, 20);
		// When zoomed, a slider output of 55 must move the aim less than 0.8 times the baseline.
		Assert.True(fine > 0 && fine < free * 0.8f);

		var fast = Aim(40);
		Gun.TempboolMove = true;
		// When zoomed, a slider output of 40 must move the aim more than 1.5 times the baseline.
		Assert.True(Drag(fast, 20) > free * 1.5f);

		var turned = Aim(40);
		// A yaw of 120 degrees puts the controller past its limit, so a drag must leave the aim
		// still to three decimals.
		turned.transform.localRotation = Quaternion.Euler(0, 120, 0);
		Host.Frame();
		Assert.Equal(0, Drag(turned, 20), 3);
	}

	[Fact]
	public void HorizontalSliderMapsTheThumbOntoItsLimits()
	{
		Game.Fresh();
		var slider = Host.Make<hSliderRam>();
		slider.minLimit = 20;
		slider.maxLimit = 60;
		// The track starts at viewport x 0.2, so the thumb placed there reads the minimum, 20.
		slider.SliderBG.transform.position = new Vector3(0.2f, 0.5f, 0);
		slider.SliderThumb.transform.position = new Vector3(0.2f, 0.5f, 0);
		Host.Frame();
		Assert.Equal(20, slider.outputValue);

		Host.Press(slider.SliderThumb.GetScreenRect().center);
		// The target is the midpoint of viewport x 0.2 and 0.446875 on a 1280-pixel screen, which
		// is 414 pixels. That midpoint must map to 40, halfway between the limits 20 and 60.
		Host.Drag(new Vector2(0.5f * (0.2f + 0.446875f) * 1280, 300));
		Assert.Equal(40, slider.outputValue, 2);
		Assert.StartsWith("OutPut : 40", slider.output.text);
		// The drag goes past the track's end, so the output clamps at the maximum, 60.
		Host.Drag(new Vector2(1200, 300));
		Assert.Equal(60, slider.outputValue, 2);
		Host.Release(new Vector2(1200, 300));
		// After the release, a further drag is ignored and the value stays 60.
		Host.Drag(new Vector2(300, 300));
		Assert.Equal(60, slider.outputValue, 2);
	}

	[Fact]
	public void ImageDragMovesWithinItsClampBox()
	{
		Game.Fresh();
		var image = new GameObject("Photo").AddComponent<IMageMoving>();
		image.transform.position = new Vector3(-5, 5, 0);
		Host.Press(new Vector2(100, 100));
		Host.Drag(new Vector2(200, 150));
		// A drag of 100 pixels in x and 50 in y moves the image 1.5 and 0.75 units, which is 0.015
		// units per pixel.
		Assert.Equal(-3.5f, image.transform.position.x, 3);
		Assert.Equal(5.75f, image.transform.position.y, 3);
		Assert.True(IMageMoving.onpress);
		Host.Drag(new Vector2(900, 900));
		// Far past the box, the position stops at x -2.575 and y 7.46.
		Assert.Equal(-2.575f, image.transform.position.x, 3);
		Assert.Equal(7.46f, image.transform.position.y, 3);
		Host.Release(new Vector2(900, 900));
		Assert.False(IMageMoving.onpress);
	}
}
