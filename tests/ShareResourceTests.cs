/*
 * Runs aapt over the UMeng.Shares manifest and resources to generate R.java, turns each class and
 * int field in it into a "type/name=id" line, and builds the same lines by reflection over the
 * nested classes of UMeng.Shares.Resource. Both lists are sorted ordinally and must match exactly,
 * so a missing, extra or renumbered resource, or a missing resource type, fails the test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests {

	public class ShareResourceTests {

		[Fact]
		public void AaptGivesTheDesignersNamesAndIds ()
		{
			var root = AppContext.BaseDirectory;
			// Climbs from the test output folder until a parent folder holds the UMeng.Shares
			// project.
			while (!Directory.Exists (Path.Combine (root, "UMeng.Shares")))
				root = Path.GetDirectoryName (root);
			var dir = Directory.CreateTempSubdirectory ().FullName;
			var project = Path.Combine (root, "UMeng.Shares");
			var aapt = Process.Start ("aapt", new [] { "package", "-m", "-J", dir, "-M", Path.Combine (project, "AndroidManifest.xml"),
					"-S", Path.Combine (project, "Resources"), "-I", "/usr/share/android-framework-res/framework-res.apk" });
			aapt.WaitForExit ();
			Assert.Equal (0, aapt.ExitCode);

			string type = null;
			// type holds the last class header seen, so each field line is prefixed by its class;
			// OrderBy reads every line in file order before sorting, so type is set in sequence. A
			// line "int umeng_socialize_share=0x7f060001;" under class string gives
			// "string/umeng_socialize_share=2131099649".
			var generated = File.ReadLines (Path.Combine (dir, "umeng", "shares", "R.java")).Select (line => {
				var c = Regex.Match (line, @"class (\w+) \{");
				if (c.Success)
					type = c.Groups [1].Value;
				var f = Regex.Match (line, @"int (\w+)=0x(\w+);");
				// A class line yields just "type/", so an empty class still counts; the outer
				// class R's "R/" entry is dropped below.
				return c.Success ? type + "/" : f.Success ? type + "/" + f.Groups [1].Value + "=" + Convert.ToInt32 (f.Groups [2].Value, 16) : null;
			}).Where (e => e != null && !e.StartsWith ("R/")).OrderBy (e => e, StringComparer.Ordinal);

			// Pairs each designer nested class with the R.java class name aapt uses for it; each
			// type also adds its "type/" header to match aapt's class lines.
			var types = new [] { ("Attribute", "attr"), ("Color", "color"), ("Dimension", "dimen"), ("Drawable", "drawable"),
					("Id", "id"), ("Layout", "layout"), ("String", "string"), ("Style", "style") };
			var designer = types.SelectMany (t => typeof (UMeng.Shares.Resource).GetNestedType (t.Item1).GetFields (BindingFlags.Public | BindingFlags.Static)
					.Select (f => t.Item2 + "/" + f.Name + "=" + f.GetValue (null)).Append (t.Item2 + "/"))
				.OrderBy (e => e, StringComparer.Ordinal);

			// Both sequences are compared element by element, so counts, names and ids must all
			// agree.
			Assert.Equal (designer, generated);
		}
	}
}
