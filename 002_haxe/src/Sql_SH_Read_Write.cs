/*
 * Opens a SQLite database file through init, then runs query strings against it and turns the rows
 * into dynamic objects. On Android the file is copied again from the packaged assets on every
 * init. On other platforms it is read in place under StreamingAssets. Sql_SH_read needs init to
 * have set the shared static connection first. It returns an event-shaped message whose EventParam
 * holds one object per row.
 */
using UnityEngine;
using Microsoft.Data.Sqlite;
using haxe.lang;

public class Sql_SH_Read_Write : MonoBehaviour
{

    static DbAccess db;
    private static string appDBPath = null;
    public static void init( string p)
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            appDBPath = Application.persistentDataPath + "/"+ p;
            if (System.IO.File.Exists(appDBPath))
            {
                // Deleting first makes the following Exists check always false, so every Android
                // init replaces the local file with the packaged copy.
                System.IO.File.Delete(appDBPath);
            }
            if (!System.IO.File.Exists(appDBPath))
            {
                WWW loadDB = new WWW("jar:file://" + Application.dataPath + "!/assets/"+ p); // this is the path to your StreamingAssets in android
                // Blocks until the read completes, because its bytes are written out on the next
                // line.
                while (!loadDB.isDone) { }
                System.IO.File.WriteAllBytes(appDBPath, loadDB.bytes);
            }
        }
        else
        {
            appDBPath = Application.dataPath + "/StreamingAssets/" + p;
        }

        if (Application.platform == RuntimePlatform.Android)
        {
            db = new  DbAccess("URI=file:" + appDBPath);
        }
        else
        {
            db = new DbAccess("Data Source=" + appDBPath);
        }
        Debug.Log(appDBPath);
    }
	//userinfo
	public static   DynamicObject Sql_SH_read ( DynamicObject sql )
	{
		
		string sqltext= Reflect.field(sql, "EventParam").ToString ();
		
		SqliteDataReader  mySqlRead = db.ExecuteQuery(sqltext );
		
		Array<DynamicObject> tarr= new Array<DynamicObject>();
		
		int i=0;
		while( mySqlRead.Read())
		{
			DynamicObject user= new DynamicObject(); 
			
			for(int j = 0; j < mySqlRead.VisibleFieldCount; ++j)
			{
				
				// Column names from the query become field names on the row object.
				Reflect.setField(user, mySqlRead.GetName(j),  mySqlRead.GetValue(j));
			}
			i++;
			tarr.push(user);
		}
		mySqlRead.Close();
		 
		DynamicObject msg= new DynamicObject(); 
		Reflect.setField(msg,"EventType","sqldata");
		Reflect.setField(msg,"EventNode","Sql_Read_Write");
		Reflect.setField(msg,"EventFrom",null);
		Reflect.setField(msg,"EventThingsName",Reflect.field(sql, "EventThingsName"));
		Reflect.setField(msg,"EventParam",tarr);
		return msg;
	}
    //close
    public void Close_Sql()
    {
        db.CloseSqlConnection();
    }
}
