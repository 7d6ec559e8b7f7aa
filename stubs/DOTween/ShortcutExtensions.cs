// DOTween stand-in (DG.Tweening): the Transform DO* shortcuts; each tween has the transform as its target, so DOKill stops it.
using UnityEngine;

namespace DG.Tweening
{
	public static class ShortcutExtensions
	{
		// uniform local scale
		public static Tween DOScale(this Transform target, float endValue, float duration)
		{
			Vector3 from = Vector3.zero;
			Vector3 to = new Vector3(endValue, endValue, endValue);
			return DOTween.Add(new Tween(target, duration,
				delegate { from = target.localScale; },
				delegate(float t) { target.localScale = Tween.Lerp(from, to, t); }));
		}

		public static Tween DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			Vector3 from = Vector3.zero;
			return DOTween.Add(new Tween(target, duration,
				delegate { from = target.position; },
				delegate(float t) { target.position = Snap(Tween.Lerp(from, endValue, t), snapping); }));
		}

		public static Tween DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			Vector3 from = Vector3.zero;
			return DOTween.Add(new Tween(target, duration,
				delegate { from = target.localPosition; },
				delegate(float t) { target.localPosition = Snap(Tween.Lerp(from, endValue, t), snapping); }));
		}

		// only x moves; y and z keep their values of each frame
		public static Tween DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
		{
			float from = 0f;
			return DOTween.Add(new Tween(target, duration,
				delegate { from = target.localPosition.x; },
				delegate(float t)
				{
					Vector3 p = target.localPosition;
					p.x = Snap(from + (endValue - from) * t, snapping);
					target.localPosition = p;
				}));
		}

		// only y moves; x and z keep their values of each frame
		public static Tween DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
		{
			float from = 0f;
			return DOTween.Add(new Tween(target, duration,
				delegate { from = target.localPosition.y; },
				delegate(float t)
				{
					Vector3 p = target.localPosition;
					p.y = Snap(from + (endValue - from) * t, snapping);
					target.localPosition = p;
				}));
		}

		// local Euler angles, each axis the short way round
		public static Tween DOLocalRotate(this Transform target, Vector3 endValue, float duration)
		{
			Vector3 from = Vector3.zero;
			Vector3 to = endValue;
			return DOTween.Add(new Tween(target, duration,
				delegate
				{
					from = target.localRotation.eulerAngles;
					to = new Vector3(from.x + ShortDelta(from.x, endValue.x), from.y + ShortDelta(from.y, endValue.y), from.z + ShortDelta(from.z, endValue.z));
				},
				delegate(float t) { target.localRotation = Quaternion.Euler(Tween.Lerp(from, to, t)); }));
		}

		// kills the tweens whose target or id is this transform
		public static int DOKill(this Transform target, bool complete = false)
		{
			return DOTween.Kill(target, complete);
		}

		static float ShortDelta(float from, float to)
		{
			float d = (to - from) % 360f;
			if (d > 180f)
				d -= 360f;
			else if (d < -180f)
				d += 360f;
			return d;
		}

		static float Snap(float value, bool snapping)
		{
			return snapping ? (float)System.Math.Round(value) : value;
		}

		static Vector3 Snap(Vector3 value, bool snapping)
		{
			return snapping ? new Vector3(Snap(value.x, true), Snap(value.y, true), Snap(value.z, true)) : value;
		}
	}
}
