using UnityEngine;

namespace Torbedex.Util
{
	/// <summary>
	/// In relay mode, switches the run to the member characterId once it is unlocked.
	/// </summary>
	public class MemberSwitcher : MonoBehaviour
	{
		public int characterId;

		void Start()
		{
			NotificationCenter.DefaultCenter.AddObserver(this, NotificationConstant.INGAME_JIELI_UNLOCK_SUCCESS);
		}

		/// <summary>
		/// The member's card leads the line-up and the run goes on.
		/// </summary>
		public void UnlockSuccess()
		{
			foreach (Card card in ServiceFactory.SharedFactory.GetCardService().GetAllCards())
			{
				if (card.characterId == characterId)
				{
					ServiceFactory.SharedFactory.GetLineUpService().SetTeamLineup(card.id, -1, -1, -1);
				}
			}
			Time.timeScale = 1;
			NotificationCenter.DefaultCenter.PostNotification(this, NotificationConstant.INGAME_RETURN_GAME);
		}
	}
}
