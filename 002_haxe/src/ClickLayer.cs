/*
 * Keeps one static integer that any code can read or overwrite freely.
 */
using UnityEngine;

	public class ClickLayer
	{
		private static int _nowClickLayer = (int)(0);
		 
		public static int NowClickLayer 
		{
			get
			{
				return _nowClickLayer;
			}
			set
			{
				_nowClickLayer = value;
			}
		}
	}
