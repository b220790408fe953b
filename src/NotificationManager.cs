using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class NotificationManager : MonoBehaviour
{
	public List<Texture> pieTextures					= new List<Texture>();
	
	public List<Notification> notifications			= new List<Notification>();
	
	public Notification CreateNotification( string message, NotificationType type, float duration )
	{
		// Construct a new notification
		Notification notification	= gameObject.AddComponent<Notification>();
		notification.message		= message;
		notification.type			= type;
		// Same timing as Init, measured from Time.time.
		notification.startTime		= Time.time;
		notification.endTime		= notification.startTime + duration;
		
		// We need to keep track of notifications for easy navigation and deletion
		notifications.Add( notification );
		
		return( notification );
	}
}
