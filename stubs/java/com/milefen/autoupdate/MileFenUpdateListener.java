// Stand-in for the SDK's MileFenUpdateListener: the method the bindings name.
package com.milefen.autoupdate;

public interface MileFenUpdateListener {
	void onResult (int code, UpdateInfo info);
}
