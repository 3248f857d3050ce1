// Stand-in for the HOTween tween library's Tweener: one tween of a target; with no frames to play
// it over, it sets the end values at once.
using System.Collections.Generic;

namespace Holoville.HOTween
{
	public class Tweener
	{
		private object target;

		private TweenParms parms;

		internal Tweener(object target, TweenParms parms)
		{
			this.target = target;
			this.parms = parms;
		}

		internal void Complete()
		{
			foreach (KeyValuePair<string, object> prop in parms.props)
			{
				target.GetType().GetField(prop.Key).SetValue(target, prop.Value);
			}
		}
	}
}
