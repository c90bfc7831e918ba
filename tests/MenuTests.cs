/*
 * Runs Program.Main on typed input through redirected console streams and checks the tail of what
 * it prints. mainmenu's static isBack and ads are reset first because static state outlives each
 * case.
 */
using System;
using System.IO;
using Xunit;

public class MenuTests {
	const string exitDialog = "java com.unity.exitdialog.MainActivity.instance\njava com.unity.exitdialog.MainActivity.CreateExitDialog\n";

	[Theory]
	[InlineData ("", "ad show banner\n" + exitDialog)]
	[InlineData ("tap 50\nmenu\ntap 50", "ad show gameplay-end\n" + exitDialog + "sound click\nplay\nlevel 1\n")]
	[InlineData ("tap 150\ntap 900", "sound click\nmoreapps\nopen market://search?q=Example+Games+Studio\n")]
	[InlineData ("tap 250", "sound click\nfeedback\nopen mailto:feedback@example.com?subject=Feedback\n")]
	[InlineData ("back\ntap 50\ntap 350\ntap 450\ntap 50\nback\ntap 450", "ad show exit\nsound click\nno\nsound click\nplay\nlevel 1\nsound click\nyes\nquit\n")]
	[InlineData ("back\ntap 350\nback\ntap 350\nback", "ad show exit\nsound click\nno\nsound click\nno\nad show exit\n")]
	public void PlayerSees (string typed, string printed) {
		mainmenu.isBack = false;
		mainmenu.ads = true;
		var output = new StringWriter ();
		Console.SetIn (new StringReader (typed));
		Console.SetOut (output);
		Program.Main ();
		// Only the tail must match, so lines printed earlier in the run, such as those from the
		// first menu load, are not checked.
		Assert.EndsWith (printed, output.ToString ());
	}
}
