// Stand-in for HOTween, the tweening library: a tween ends at once.
namespace Holoville.HOTween {

	public enum EaseType { EaseOutQuart }

	public class TweenParms {
		public string			prop;
		public object			endValue;
		public System.Action	onComplete;

		public TweenParms Prop (string name, object value) { prop = name; endValue = value; return this; }
		/// <summary>
		/// The ease type is ignored here, whereas in HOTween it sets the tween's easing.
		/// </summary>
		public TweenParms Ease (EaseType type) => this;
		public TweenParms OnComplete (System.Action callback) { onComplete = callback; return this; }
	}

	public static class HOTween {
		public static void To (object target, float duration, TweenParms parms) {
			target.GetType ().GetField (parms.prop).SetValue (target, parms.endValue);
			parms.onComplete ();
		}
	}
}
