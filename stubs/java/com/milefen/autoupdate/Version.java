// Stand-in for the SDK's Version: only what the bindings call.
package com.milefen.autoupdate;

public class Version {
	public static String getVersion () {
		return "0.0.0-stand-in";
	}
}
