// Does Unity's part: builds the dialog, starts RateMe and feeds it the taps in args.
using System;
using System.Reflection;
using UnityEngine;
internal static class Program
{
	public static void Main(string[] args)
	{
		GameObject dialog = new GameObject();
		// Only the stub's list of created objects holds this panel, and
		// FindObjectOfType<ReviewPanelScript>() can find it there; its ReviewButtons is the
		// dialog.
		new ReviewPanelScript { ReviewButtons = dialog };
		// Each star shows one of these two sprites, and their names make up the printed row, as in
		// **---.
		Sprite[] stars = { new Sprite { name = "-" }, new Sprite { name = "*" } };
		RateMe rateMe = new RateMe();
		rateMe.BTSprite = new SpriteRenderer();
		rateMe.ButtonSpries = new Sprite[] { new Sprite { name = "feedback" }, new Sprite { name = "rate" } };
		rateMe.StarSprites = new SpriteRenderer[5];
		for (int i = 0; i < rateMe.StarSprites.Length; i++)
		{
			rateMe.StarSprites[i] = new SpriteRenderer { sprite = stars[0] };
		}
		rateMe.StarButtonSpries = stars;
		rateMe.RateButton = new GameObject();
		rateMe.BundleId = "com.example.game";
		// Start is non-public, so reflection runs it once before any tap, as the engine would.
		typeof(RateMe).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(rateMe, null);
		foreach (string tap in args)
		{
			if (tap == "rate")
			{
				rateMe.OnRate();
			}
			else if (tap == "dismiss")
			{
				rateMe.OnDismiss();
			}
			else
			{
				// Any other argument counts as a star tap, carried in the item's name, such as
				// "3".
				rateMe.OnStarHover(new tk2dUIItem { name = tap });
			}
			string shown = tap + ": ";
			foreach (SpriteRenderer star in rateMe.StarSprites)
			{
				shown += star.sprite.name;
			}
			shown += " " + (rateMe.RateButton.activeSelf ? rateMe.BTSprite.sprite.name : "hidden");
			Console.WriteLine(dialog.activeSelf ? shown : shown + ", closed");
		}
	}
}
