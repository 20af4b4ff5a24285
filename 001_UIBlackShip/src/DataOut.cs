/*
 * Serves data-read requests: an on_data_out payload whose EventNode is "Sql_Read_Write" is read
 * through Sql_SH_read, and the result is posted as main_data_event, which CoreMain passes to
 * HxMain; other payloads are ignored.
 */
using System;
using UnityEngine;
using haxe.lang;

[Serializable]
public class DataOut : MonoBehaviour
{

	public void Awake(){
		NotificationCenter.DefaultCenter().AddObserver(this,"on_data_out"); 
	} 
	
	public void on_data_out(Notification e){
		DynamicObject _send_data = e.data as DynamicObject;
     
     	if(object.Equals(Reflect.field(_send_data,"EventNode"), "Sql_Read_Write")){
     		
	     	DynamicObject _data = Sql_SH_Read_Write.Sql_SH_read(_send_data);
	     	NotificationCenter.DefaultCenter().PostNotification(this,"main_data_event",_data); 
     	}
	}
	

	
	public void OnApplicationQuit(){
		NotificationCenter.DefaultCenter().AddObserver(this,"dis_connect_server"); 
	}
	
	public void Main ()
	{
	
	}

}
