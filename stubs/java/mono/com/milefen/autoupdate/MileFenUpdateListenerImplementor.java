// Stand-in for the Java callable wrapper that Xamarin's build generates for the C# class
// Com.Milefen.Autoupdate.MileFenUpdateListenerImplementor.
package mono.com.milefen.autoupdate;

public class MileFenUpdateListenerImplementor
	implements com.milefen.autoupdate.MileFenUpdateListener
{
	static {
		mono.android.Runtime.register ("Com.Milefen.Autoupdate.MileFenUpdateListenerImplementor, ZenvoBex.Android.AutoUpdate", MileFenUpdateListenerImplementor.class,
			"n_onResult:(ILcom/milefen/autoupdate/UpdateInfo;)V:GetOnResult_ILcom_milefen_autoupdate_UpdateInfo_Handler:Com.Milefen.Autoupdate.MileFenUpdateListenerInvoker, ZenvoBex.Android.AutoUpdate\n");
	}

	public void onResult (int p0, com.milefen.autoupdate.UpdateInfo p1)
	{
		n_onResult (p0, p1);
	}

	private native void n_onResult (int p0, com.milefen.autoupdate.UpdateInfo p1);
}
