using UnityEngine;

public class Toast {
    public static int LENGTH_LONG=1;
    public static int LENGTH_SHORT;
	public static void showText(string message,int duration)
	{
		// Making the Java object shows the toast; LENGTH_SHORT is 0.
		new AndroidJavaObject("admob.admob",message,duration);
	}
}
