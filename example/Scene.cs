// Plays the engine's part: builds the scene's objects as the editor would, then runs its frames.
using UnityEngine;

class Scene
{
	static void Main(string[] args)
	{
		// Needs at least four numbers: two for the modulo object, two for the touch position;
		// fewer throw IndexOutOfRangeException.
		var a = System.Array.ConvertAll(args, float.Parse);
		var modulo = new ModuloAfterDelay { one = a[0], two = a[1] };
		// The hit box runs from 0,0 to 100,50 because min stays zero, so a touch at 20,30 lands on
		// the button.
		var button = new selecto { guiTexture = new GUITexture { max = new Vector3 { x = 100, y = 50 } } };
		var moto = new GameObject();
		moto.transform.position.y = 1;
		var pos = new GameObject();
		pos.transform.position.z = -10;
		var camera = new GameObject();
		var trigger = new water { moto = moto, uiroot = new GameObject(), taxometr = new GameObject(), texto = new GameObject { active = false }, pos = pos, MainCamera = camera };

		// Each start call runs its routine up to its first yield before the frame loop begins.
		modulo.StartCoroutine(modulo.Start());
		trigger.Start();
		// The bike rides on, as physics would move it.
		moto.transform.position.x = 40;
		moto.rigidbody.velocity.x = 9;

		for (int frame = 1; frame <= 15; frame++)
		{
			Input.touches = new[] { new Touch { position = new Vector3 { x = a[2], y = a[3] }, phase = frame == 1 ? TouchPhase.Began : TouchPhase.Stationary } };
			button.Update();
			if (frame == 3) trigger.StartCoroutine(trigger.OnTriggerEnter(new Collider()));
			MonoBehaviour.Advance(0.1f);
			var bike = moto.transform.position;
			// The time shown is the frame divided by ten, so frame 15 shows 1.5s.
			System.Console.WriteLine($"{frame / 10f}s variant {modulo.variant} bike {bike.x},{bike.y} speed {moto.rigidbody.velocity.x} {moto.rigidbody.constraints} ui {trigger.uiroot.active} text {trigger.texto.active} camera {camera.transform.position.z}");
		}
	}
}
