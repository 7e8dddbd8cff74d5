// Stand-in for iTween, the outside tween library (not here): a small working tween library over
// the engine stand-in's time. Each tween is an iTween component on its target, so Pause and
// Resume act on all the tweens of an object and a scene load ends them. A tween takes its start
// value when it begins (after its delay) and then ends any earlier tween of the same kind on the
// object.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { linear, easeInBack, easeInOutBack, easeInOutExpo, easeInOutQuart, easeInOutSine, easeOutBack, easeOutBounce }

	public enum LoopType { none, loop, pingPong }

	enum Kind { move, rotate, scale, shake }

	Kind kind;
	Hashtable args;
	double clock;
	bool begun, paused, done;
	Vector3 from, to;
	Vector3[] path;

	/// <summary>Keys are read whatever their case.</summary>
	public static Hashtable Hash (params object[] args)
	{
		var table = new Hashtable ();
		for (int i = 0; i < args.Length; i += 2)
			table[((string)args[i]).ToLowerInvariant ()] = args[i + 1];
		return table;
	}

	/// <summary>To x/y/z, local or world, or along "path": the nodes after the current position, straight between them.</summary>
	public static void MoveTo (GameObject target, Hashtable args) => Launch (target, Kind.move, args);

	/// <summary>To the z angle as given, so several turns are allowed.</summary>
	public static void RotateTo (GameObject target, Hashtable args) => Launch (target, Kind.rotate, args);

	public static void ScaleTo (GameObject target, Hashtable args) => Launch (target, Kind.scale, args);

	/// <summary>Shakes the scale by x/y about where it stands, fading out over the time.</summary>
	public static void ShakeScale (GameObject target, Hashtable args) => Launch (target, Kind.shake, args);

	public static void Pause (GameObject target)
	{
		foreach (iTween tween in target.components.OfType<iTween> ())
			tween.paused = true;
	}

	public static void Resume (GameObject target)
	{
		foreach (iTween tween in target.components.OfType<iTween> ())
			tween.paused = false;
	}

	static void Launch (GameObject target, Kind kind, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween> ();
		tween.kind = kind;
		tween.args = args;
	}

	float Number (string key, float fallback) => args.ContainsKey (key) ? Convert.ToSingle (args[key]) : fallback;

	Vector3 Target (Vector3 start) => new Vector3 (Number ("x", start.x), Number ("y", start.y), Number ("z", start.z));

	bool Local => args.ContainsKey ("islocal") && (bool)args["islocal"];

	void Begin ()
	{
		begun = true;
		foreach (iTween other in gameObject.components.OfType<iTween> ())
			if (other != this && other.kind == kind && other.begun && !other.done) {
				other.done = true;
				Destroy (other);
			}
		switch (kind) {
		case Kind.move:
			from = Local ? transform.localPosition : transform.position;
			if (args["path"] is Vector3[] nodes)
				path = new[] { from }.Concat (nodes).ToArray ();
			to = Target (from);
			break;
		case Kind.rotate:
			from = transform.localEulerAngles;
			to = Target (from);
			break;
		default:
			from = transform.localScale;
			to = kind == Kind.scale ? Target (from) : Target (new Vector3 ());
			break;
		}
	}

	void Update ()
	{
		if (paused || done)
			return;
		clock += Engine.FrameTime;
		double delay = Number ("delay", 0), time = Number ("time", 1), run = clock - delay;
		if (run < -1e-6)
			return;
		if (!begun)
			Begin ();
		var loop = args.ContainsKey ("looptype") ? (LoopType)args["looptype"] : LoopType.none;
		double progress = Math.Min (run / time, 1);
		if (loop != LoopType.none) {
			double cycle = Math.Floor (run / time + 1e-6);
			progress = run / time - cycle;
			if (loop == LoopType.pingPong && cycle % 2 == 1)
				progress = 1 - progress;
		}
		Apply ((float)progress, (float)run);
		if (loop == LoopType.none && run >= time - 1e-6) {
			done = true;
			Destroy (this);
		}
	}

	void Apply (float progress, float run)
	{
		float eased = Ease ((EaseType)args["easetype"], progress);
		switch (kind) {
		case Kind.move:
			Vector3 position = path != null ? Along (path, eased) : from + (to - from) * eased;
			if (Local)
				transform.localPosition = position;
			else
				transform.position = position;
			break;
		case Kind.rotate:
			transform.localEulerAngles = from + (to - from) * eased;
			break;
		case Kind.scale:
			transform.localScale = from + (to - from) * eased;
			break;
		case Kind.shake:
			float swing = (1 - progress) * (Math.Round (run / Engine.FrameTime) % 2 == 0 ? 1 : -1);
			transform.localScale = from + to * swing;
			break;
		}
	}

	/// <summary>The point at that share of the path's length.</summary>
	static Vector3 Along (Vector3[] nodes, float share)
	{
		float[] lengths = nodes.Skip (1).Select ((node, i) => Length (node - nodes[i])).ToArray ();
		float left = share * lengths.Sum ();
		for (int i = 0; i < lengths.Length; i++) {
			if (left <= lengths[i] && lengths[i] > 0)
				return nodes[i] + (nodes[i + 1] - nodes[i]) * (left / lengths[i]);
			left -= lengths[i];
		}
		return nodes[nodes.Length - 1];
	}

	static float Length (Vector3 v) => (float)Math.Sqrt (v.x * v.x + v.y * v.y + v.z * v.z);

	/// <summary>The usual easing curves, from 0 at the start to 1 at the end.</summary>
	static float Ease (EaseType ease, float t)
	{
		const double back = 1.70158, backInOut = back * 1.525;
		double u = t;
		switch (ease) {
		case EaseType.easeInBack:
			return (float)(u * u * ((back + 1) * u - back));
		case EaseType.easeOutBack:
			u -= 1;
			return (float)(u * u * ((back + 1) * u + back) + 1);
		case EaseType.easeInOutBack:
			u *= 2;
			if (u < 1)
				return (float)(u * u * ((backInOut + 1) * u - backInOut) / 2);
			u -= 2;
			return (float)((u * u * ((backInOut + 1) * u + backInOut) + 2) / 2);
		case EaseType.easeInOutExpo:
			if (t <= 0 || t >= 1)
				return t <= 0 ? 0 : 1;
			return (float)(u < 0.5 ? Math.Pow (2, 20 * u - 10) / 2 : (2 - Math.Pow (2, 10 - 20 * u)) / 2);
		case EaseType.easeInOutQuart:
			return (float)(u < 0.5 ? 8 * Math.Pow (u, 4) : 1 - Math.Pow (2 - 2 * u, 4) / 2);
		case EaseType.easeInOutSine:
			return (float)(-(Math.Cos (Math.PI * u) - 1) / 2);
		case EaseType.easeOutBounce:
			const double n = 7.5625, d = 2.75;
			if (u < 1 / d)
				return (float)(n * u * u);
			if (u < 2 / d)
				return (float)(n * (u -= 1.5 / d) * u + 0.75);
			if (u < 2.5 / d)
				return (float)(n * (u -= 2.25 / d) * u + 0.9375);
			return (float)(n * (u -= 2.625 / d) * u + 0.984375);
		default:
			return t;
		}
	}
}
