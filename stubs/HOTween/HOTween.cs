// Stand-in for the HOTween tween library's HOTween class: makes a tween of a target's properties.
namespace Holoville.HOTween
{
	public static class HOTween
	{
		public static Tweener To(object target, float duration, TweenParms parms)
		{
			return new Tweener(target, parms);
		}
	}
}
