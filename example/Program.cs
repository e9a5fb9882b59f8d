// Uses both libraries as an app would: dotnet run --project example -- <update type name>
using System;
using System.Linq;
using Com.Milefen.Autoupdate;
using UMeng.Shares;

Console.WriteLine ("layout umeng_socialize_oauth_dialog: " + Resource.Layout.umeng_socialize_oauth_dialog);
Console.WriteLine ("string umeng_socialize_share: " + Resource.String.umeng_socialize_share);
Console.WriteLine ("SDK version: " + Com.Milefen.Autoupdate.Version.GetVersion ());
Console.WriteLine ("update types: " + string.Join (" ", UpdateType.Values ().Select (t => t.ToString ())));
try {
	Console.WriteLine ("chosen: " + UpdateType.ValueOf (args [0]));
	return 0;
} catch (Java.Lang.Throwable e) {
	Console.WriteLine (e.Message);
	return 1;
}
