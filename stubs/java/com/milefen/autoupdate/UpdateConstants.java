// Stand-in for the SDK's UpdateConstants: only what the bindings call (its constructor).
package com.milefen.autoupdate;

public class UpdateConstants {
}
