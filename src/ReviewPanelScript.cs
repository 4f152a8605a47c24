/*
 * Turns off the GameObject in ReviewButtons, which Program sets to the dialog.
 */
using UnityEngine;
public class ReviewPanelScript : MonoBehaviour
{
	public GameObject ReviewButtons;
	public void DeactivatateReviewButtonsFromDialogueBox()
	{
		this.ReviewButtons.SetActive(false);
	}
}
