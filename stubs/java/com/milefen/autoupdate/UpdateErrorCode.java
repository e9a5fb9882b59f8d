// Stand-in for the SDK's UpdateErrorCode: only what the bindings call (its constructor).
package com.milefen.autoupdate;

public class UpdateErrorCode {
}
