using System.Collections.Generic;

namespace LorviRa
{
	/// <summary>
	/// The root the Apps window reads: DMachine's apps under another name.
	/// </summary>
	public static class Y_Root
	{
		public static colApps Apps
		{
			get { return DMachine.Apps; }
		}

		/// <summary>
		/// How many times the headers in Apps were counted by the Apps window; 0 until it has
		/// added the registered apps, and again after DMachine reloads the apps.
		/// </summary>
		public static int m_Instances
		{
			get
			{
				int n = 0;
				foreach (KeyValuePair<string, clsAppHeader> k in Apps.Available)
				{
					n += k.Value.Instances;
				}
				return n;
			}
		}

		public static modTCOM.IclsApp loadApp(string headerKey)
		{
			return Apps.loadApp(headerKey);
		}
	}
}
