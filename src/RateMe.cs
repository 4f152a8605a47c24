using System;
using UnityEngine;
public class RateMe : MonoBehaviour
{
	public SpriteRenderer BTSprite;
	public Sprite[] ButtonSpries;
	public SpriteRenderer[] StarSprites;
	public Sprite[] StarButtonSpries;
	public GameObject RateButton;
	public string BundleId;
	private int Starval;
	private string email = "feedback@studio.example";
	public string subject = "Cricket Madness Feedback";
	private string body = "Please share your valuable feedback and suggestions so that we can improve the game.";
	private void Start()
	{
		this.BTSprite.sprite = null;
		this.RateButton.SetActive(false);
	}
	private void Update()
	{
	}
	private void OnStar(GameObject button)
	{
	}
	public void OnStarHover(tk2dUIItem button)
	{
		this.RateButton.SetActive(true);
		// The star's GameObject name must be a plain integer; int.Parse throws otherwise. The
		// value also bounds the loops below, so it must not exceed StarSprites.Length.
		this.Starval = int.Parse(button.name);
		if (this.Starval <= 2)
		{
			this.BTSprite.sprite = this.ButtonSpries[0];
		}
		else
		{
			this.BTSprite.sprite = this.ButtonSpries[1];
		}
		// Stars up to the chosen one take the lit sprite and the rest the unlit one, so lowering a
		// rating clears higher stars.
		for (int i = 0; i < this.Starval; i++)
		{
			this.StarSprites[i].sprite = this.StarButtonSpries[1];
		}
		for (int j = this.Starval; j < this.StarSprites.Length; j++)
		{
			this.StarSprites[j].sprite = this.StarButtonSpries[0];
		}
	}
	public void OnRate()
	{
		// Ratings of two or fewer, including zero when no star was picked, go to feedback e-mail
		// instead of the store.
		if (this.Starval <= 2)
		{
			string escapedSubject = Uri.EscapeDataString(this.subject);
			this.body = "Please share your valuable feedback and suggestions so that we can improve the game.";
			// The body is reset before escaping, so repeated taps never escape an already escaped
			// string twice.
			this.body = Uri.EscapeDataString(this.body);
			Application.OpenURL(string.Concat(new string[]
			{
				"mailto:",
				this.email,
				"?subject=",
				escapedSubject,
				"&body=",
				this.body
			}));
		}
		else
		{
#if !UNITY_ANDROID
			Application.OpenURL("https://play.google.com/store/apps/details?id=" + this.BundleId);
#else
			Application.OpenURL("market://details?id=" + this.BundleId);
#endif
		}
	}
	public void OnDismiss()
	{
		UnityEngine.Object.FindObjectOfType<ReviewPanelScript>().DeactivatateReviewButtonsFromDialogueBox();
	}
}
