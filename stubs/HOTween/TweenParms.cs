// Stand-in for the HOTween tween library's TweenParms: the properties a tween moves, with their
// end values.
using System.Collections.Generic;

namespace Holoville.HOTween
{
	public class TweenParms
	{
		internal List<KeyValuePair<string, object>> props = new List<KeyValuePair<string, object>>();

		public TweenParms Prop(string property, object endValue)
		{
			props.Add(new KeyValuePair<string, object>(property, endValue));
			return this;
		}
	}
}
