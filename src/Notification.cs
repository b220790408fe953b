using System;
using UnityEngine;

[Serializable]
public class Notification : MonoBehaviour
{
	// [SERIALIZABLE] //
	public NotificationType type;
	public string message;
	
	public float startTime = 0.0f, endTime = 0.0f;

	public GUIText				text;
	public GUITexture			pieTimer;

    /// <summary>
    /// Sets the display window from now: endTime is startTime plus duration.
    /// </summary>
    public void Init( float duration )
    {
    	this.startTime	= Time.time;
    	this.endTime	= this.startTime + duration;
    }

    public void Update ()
    {
    
    }
}
