/*
 * Checks that the autoupdate binding reaches the Java classes on the class path: a static version
 * call, the UpdateType constants with their order and lookup by name, a Java exception for an
 * unknown name, and that constructors of the bound classes and of C# subclasses create Java
 * objects of the bound class.
 */
using System;
using System.Linq;
using Android.Runtime;
using Com.Milefen.Autoupdate;
using Xunit;

namespace Tests {

	public class AutoUpdateTests {

		/// <summary>
		/// These subclasses carry no [Register], so the test expects their Java objects to be of
		/// the bound base class.
		/// </summary>
		class MyVersion : Com.Milefen.Autoupdate.Version { }
		class MyUpdateConstants : UpdateConstants { }
		class MyUpdateErrorCode : UpdateErrorCode { }

		[Fact]
		public void GetVersionReturnsTheJavaVersion ()
		{
			Assert.Equal ("0.0.0-stand-in", Com.Milefen.Autoupdate.Version.GetVersion ());
		}

		[Fact]
		public void UpdateTypesAreTheJavaConstantsInOrder ()
		{
			var values = UpdateType.Values ();
			Assert.Equal (new [] { "Force", "NoNeed", "Recommend", "UpdateDirect" }, values.Select (t => t.ToString ()));
			Assert.Equal (new [] { UpdateType.Force, UpdateType.NoNeed, UpdateType.Recommend, UpdateType.UpdateDirect }, values);
			// Assert.Same needs the wrapper from ValueOf to be the very C# object held by the
			// constant, not just a wrapper of the same Java object.
			Assert.Same (UpdateType.Recommend, UpdateType.ValueOf ("Recommend"));
		}

		[Fact]
		public void UnknownUpdateTypeRaisesJavasIllegalArgumentException ()
		{
			var e = Assert.Throws<Java.Lang.Throwable> (() => UpdateType.ValueOf ("Bogus"));
			// The message comes from the exception's toString (), so it begins with the Java class
			// name.
			Assert.StartsWith ("java.lang.IllegalArgumentException", e.Message);
			// A later call still succeeds, which shows the pending Java exception was cleared.
			Assert.Same (UpdateType.Force, UpdateType.ValueOf ("Force"));
		}

		[Fact]
		public void ConstructorsCreateJavaInstancesDirectlyAndForSubclasses ()
		{
			var objects = new Java.Lang.Object [] {
				new Com.Milefen.Autoupdate.Version (), new UpdateConstants (), new UpdateErrorCode (),
				new MyVersion (), new MyUpdateConstants (), new MyUpdateErrorCode (),
			};
			var classes = new [] { "Version", "UpdateConstants", "UpdateErrorCode" };
			for (int i = 0; i < objects.Length; i++) {
				Assert.NotEqual (IntPtr.Zero, objects [i].Handle);
				// i % 3 maps the subclasses at indices 3 to 5 back to their base names, and
				// Object.toString () gives "class@hash", for example
				// "com.milefen.autoupdate.Version@1b6d3586".
				Assert.StartsWith ("com.milefen.autoupdate." + classes [i % 3] + "@", objects [i].ToString ());
			}
		}
	}
}
