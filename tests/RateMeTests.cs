/*
 * Runs Program.Main with the given taps, captures what it prints and checks the star row, button
 * label, opened URL and closed state that it reports.
 */
using System;
using System.IO;
using Xunit;
public class RateMeTests
{
	private static string Run(params string[] taps)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			Program.Main(taps);
		}
		finally
		{
			// Restored in finally so that a throwing Main still leaves later output on the real
			// console.
			Console.SetOut(console);
		}
		return output.ToString();
	}
	[Fact]
	public void PickingStarsLightsUpToTheChosenOne()
	{
		Assert.Contains("2: **--- feedback", Run("5", "2"));
	}
	[Fact]
	public void RateWithNoStarOpensTheSameEscapedMailEachTime()
	{
		// The expected order is URL line, status line, then the second tap's URL, so lines[0] and
		// lines[2] are the two URLs compared.
		string[] lines = Run("rate", "rate").Split(Environment.NewLine);
		Assert.StartsWith("OpenURL mailto:feedback@studio.example?subject=", lines[0]);
		Assert.Contains("&body=", lines[0]);
		Assert.DoesNotContain(" ", lines[0].Substring("OpenURL ".Length));
		Assert.Equal("rate: ----- hidden", lines[1]);
		Assert.Equal(lines[0], lines[2]);
	}
	[Fact]
	public void HighRatingOpensTheStore()
	{
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.game", Run("3", "rate"));
	}
	[Fact]
	public void DismissClosesTheDialog()
	{
		Assert.Contains("dismiss: ----- hidden, closed", Run("dismiss"));
	}
}
