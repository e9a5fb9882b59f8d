// The Java callable wrapper of the test class Tests.DownloadRecorder, in the form Xamarin's build generates.
package tests;

public class DownloadRecorder
	implements com.milefen.autoupdate.MileFenDownloadListener
{
	static {
		mono.android.Runtime.register ("Tests.DownloadRecorder, tests", DownloadRecorder.class,
			"n_onDownloadStart:()V:GetOnDownloadStartHandler:Com.Milefen.Autoupdate.MileFenDownloadListenerInvoker, ZenvoBex.Android.AutoUpdate\n" +
			"n_onDownloadUpdate:(I)V:GetOnDownloadUpdate_IHandler:Com.Milefen.Autoupdate.MileFenDownloadListenerInvoker, ZenvoBex.Android.AutoUpdate\n" +
			"n_onDownloadEnd:(ILjava/lang/String;)V:GetOnDownloadEnd_ILjava_lang_String_Handler:Com.Milefen.Autoupdate.MileFenDownloadListenerInvoker, ZenvoBex.Android.AutoUpdate\n");
	}

	public void onDownloadStart ()
	{
		n_onDownloadStart ();
	}

	private native void n_onDownloadStart ();

	public void onDownloadUpdate (int p0)
	{
		n_onDownloadUpdate (p0);
	}

	private native void n_onDownloadUpdate (int p0);

	public void onDownloadEnd (int p0, String p1)
	{
		n_onDownloadEnd (p0, p1);
	}

	private native void n_onDownloadEnd (int p0, String p1);
}
