/*
 * Deserializes the "Parameter/SignIn" XML text resource into a SignInTab of day entries, each with
 * four numbered type, parameter and num fields, caching it for getInfo.
 */
using UnityEngine;
using Assets.Scripts.DataTablez;

namespace Assets.Scripts.DataTablez
{
	public class SignInTab
	{
		public class SignIn
		{
			public int days = 0;
			public int type1 = 0;
			public int type2 = 0;
			public int type3 = 0;
			public int type4 = 0;
			public int parameter1 = 0;
			public int parameter2 = 0;
			public int parameter3 = 0;
			public int parameter4 = 0;
			public int num1 = 0;
			public int num2 = 0;
			public int num3 = 0;
			public int num4 = 0;
		}
		public SignIn [] SignDatas;
	}

	public class SignDataTable : MonoBehaviour {
		private SignInTab	info_;

		private bool	bLoaded_ = false;

		public void load() {
			// Later calls return early, so the resource is read only once.
			if(bLoaded_ == true) {
				return;
			}

			TextAsset xml = Resources.Load("Parameter/SignIn", typeof(TextAsset)) as TextAsset;
			info_ = Xml.DeserializeObject<SignInTab>(xml.text);      
			bLoaded_ = true;		
		}

		/// <summary>
		/// Returns null until load has completed.
		/// </summary>
		public SignInTab getInfo() {
			return info_;
		}
	}
}
