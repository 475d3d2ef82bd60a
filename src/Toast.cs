using UnityEngine;

public class Toast {
    public static int LENGTH_LONG=1;
    public static int LENGTH_SHORT;
	public static void showText(string message,int duration)
	{
		// Only the constructor's effect matters; the reference is not kept, and LENGTH_SHORT is 0.
		AndroidJavaObject toast=new AndroidJavaObject("admob.admob",message,duration);
	}
}
