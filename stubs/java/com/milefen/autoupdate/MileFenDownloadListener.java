// Stand-in for the SDK's MileFenDownloadListener: the methods the bindings name.
package com.milefen.autoupdate;

public interface MileFenDownloadListener {
	void onDownloadStart ();
	void onDownloadUpdate (int progress);
	void onDownloadEnd (int code, String path);
}
