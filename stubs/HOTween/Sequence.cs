// Stand-in for the HOTween tween library's Sequence: tweens played one after another; Restart
// plays them all through at once, so the last one's end values stand.
using System.Collections.Generic;

namespace Holoville.HOTween
{
	public class Sequence
	{
		public bool autoKillOnComplete = true;

		private List<Tweener> tweens = new List<Tweener>();

		public void Append(Tweener tween)
		{
			tweens.Add(tween);
		}

		public void Restart()
		{
			foreach (Tweener tween in tweens)
			{
				tween.Complete();
			}
		}
	}
}
