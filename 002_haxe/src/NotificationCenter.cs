/*
 * Routes named notifications to observers. A Hashtable maps each name to an ArrayList of
 * observers. Posting calls SendMessage on each observer that is a MonoBehaviour, passing the name
 * as the method and the Notification as the argument, and no receiver is required. DefaultCenter
 * creates a host GameObject for the shared instance on first use. The Asyn variants wait for the
 * end of the frame in a coroutine before they add or post.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class NotificationCenter : MonoBehaviour{
	
	/// <summary>
	/// Set by DefaultCenter and stays null until that method is first called.
	/// </summary>
	static public NotificationCenter Inc;
	
	private Hashtable _Notifications = new Hashtable();
		
	static public NotificationCenter DefaultCenter()
	{
		if (Inc == null)
		{
			GameObject _Obj = new GameObject("Default Notification Center");
			Inc = _Obj.AddComponent<NotificationCenter>();
		}
		return Inc;
	}
	
	/// <summary>
	/// Registration is put off until the end of the current frame by a coroutine that runs on this
	/// component.
	/// </summary>
	public virtual void AsynAddObserver(object _Observer,string _Name)
	{
		StartCoroutine(asyn_add2(_Observer ,_Name));
	}

	public virtual IEnumerator asyn_add2(object _Observer,string _Name)
	{
		yield return new WaitForEndOfFrame();
		AddObserver(_Observer,_Name);
	}
	public virtual	void AddObserver(object _Observer,string _Name)
	{
		// Null or empty names are ignored, and adding the same observer again still leaves only
		// one entry.
		if (_Name == null || _Name == string.Empty) return;
		
		if (_Notifications[_Name] == null)
			_Notifications[_Name] = new ArrayList();
		
		ArrayList _Observers = _Notifications[_Name] as ArrayList ;
		if (!_Observers.Contains(_Observer))
			_Observers.Add(_Observer);
	}
	
	public virtual void RemoveObserver(object _Observer,string _Name)
	{
		ArrayList _Observers = _Notifications[_Name] as ArrayList;
		if (_Observers != null)
		{
			if (_Observers.Contains(_Observer)) _Observers.Remove(_Observer);
			
			// Once the list is empty its key is dropped, so a later post with this name returns
			// early.
			if (_Observers.Count == 0) _Notifications.Remove(_Name); 
		}
	}
	
	public virtual void RemoveNullObject()
	{
		// Only the lists are changed here and the key set never is, so enumerating Keys stays
		// valid.
		foreach(string item in _Notifications.Keys)
		{
			ArrayList _Observers = _Notifications[item] as ArrayList;
			if(_Observers==null)
				continue;
			ArrayList temp = new ArrayList();
			for(int i=0;i<_Observers.Count;i++)
			{
				MonoBehaviour o = _Observers[i] as MonoBehaviour;
				if(o==null)
				temp.Add(o);
			}
			for(int i=0;i<temp.Count;i++)
				_Observers.Remove(temp[i]);
		}
	}
	
	public virtual void PostNotification(object _Sender,string _Name){ PostNotification(_Sender ,_Name,null); }
	public virtual void PostNotification(object _Sender,string _Name,object _Data)
	{
		PostNotification(new Notification(_Sender,_Name,_Data));
	}
	
	public virtual void AsynPostNotification(object _Sender,string _Name,object _Data)
	{
		StartCoroutine(asyn_send2(_Sender, _Name, _Data));
	}
	
	public virtual IEnumerator asyn_send2(object _Sender,string _Name,object _Data)
	{
		yield return new WaitForEndOfFrame();
		PostNotification(new Notification(_Sender, _Name, _Data));
	}
	
	public virtual void PostNotification(Notification _Notification)
	{
		if (_Notification.name == null || _Notification.name == string.Empty) return;
		
		ArrayList _Observers = _Notifications[_Notification.name] as ArrayList;
		if (_Observers == null) return;
		ArrayList _ExpiredObservers = new ArrayList();
		
		// Entries whose cast yields null, which includes observers that are not MonoBehaviours,
		// get no message. They are collected first and handed to Remove only after the loop, so
		// the list is not changed while it is being indexed.
		for (int i = 0; i < _Observers.Count; i++)
		{
			var _Observer = _Observers[i] as MonoBehaviour;
			if (_Observer == null)
				_ExpiredObservers.Add(_Observer);
			else
				_Observer.SendMessage(_Notification.name,_Notification,SendMessageOptions.DontRequireReceiver);
		}
		
		for (int i = 0; i < _ExpiredObservers.Count; i++)
			_Observers.Remove(_ExpiredObservers[i]);
	}
}
