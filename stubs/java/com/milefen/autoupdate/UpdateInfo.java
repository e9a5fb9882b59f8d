// Stand-in for the SDK's UpdateInfo: only what the bindings call (its constructor).
package com.milefen.autoupdate;

public class UpdateInfo {
}
