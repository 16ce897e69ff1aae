/*
 * Stand-in for Infragistics.Shared: the keyed sub-object base of tools, columns and value lists.
 */
namespace Infragistics.Shared
{
	#region KeyedSubObjectBase
	public class KeyedSubObjectBase
	{
		private string key = "";
		private object tag;

		public KeyedSubObjectBase()
		{
		}

		public KeyedSubObjectBase(string key)
		{
			this.key = key == null ? "" : key;
		}

		public virtual string Key
		{
			get { return key; }
			set { key = value == null ? "" : value; }
		}

		public object Tag
		{
			get { return tag; }
			set { tag = value; }
		}
	}
	#endregion
}
