// Stand-in for the SDK's UpdateType enum, its constants in the bindings' order.
package com.milefen.autoupdate;

public enum UpdateType {
	Force, NoNeed, Recommend, UpdateDirect
}
