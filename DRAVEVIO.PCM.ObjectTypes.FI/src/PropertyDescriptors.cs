/*
 * Gives static access to the REF615A default type and revision by delegating to one shared
 * descriptor instance.
 */
namespace DRAVEVIO.PCM.ObjectTypes.FI
{
	using DRAVEVIO.PCM.ObjectTypes.FI.Tiger;

	public class PropertyDescriptors : PropertyDescriptorsREF615A
	{
		public const string Name = "REF615A";
		public const string IedType = "REF615";

		static string buildTest = null;
		
		/// <summary>
		/// Created once during type initialization; both static properties call through it.
		/// </summary>
		private static PropertyDescriptors _desc = new PropertyDescriptors();

		static PropertyDescriptors()
		{
			buildTest = Dyn_TigerObject.REF615AName;
		}

		public new static Type DefaultType
		{
			get { return (Type)_desc.GetDefaultType(); }
		} 

		public new static Revision DefaultRevision
		{
			get { return (Revision)_desc.GetDefaultRevision(); }
		}
	}
}
