using System;

namespace DRAVEVIO.PCM.ObjectTypes.FI.Tiger
{
	/// <summary>
	/// PropertyDescriptor for REF615
	/// </summary>
	[PropertyDescriptor]
	public class PropertyDescriptorsREF615 : IPropertyDescriptor
	{
		#region IPropertyDescriptor Members

		/// <summary>
		/// Descriptor's Type Enum for REF615
		/// </summary>
		public enum Type { 
			/// <summary>
			/// This enum is returned by GetTypeEnum, so renaming a member changes the type names
			/// offered for REF615.
			/// </summary>
			REF615 = 1
		};
		/// <summary>
		/// Descriptor's Revision Enum for REF615
		/// </summary>
		public enum Revision { 
			/// <summary>
			/// Revision values start at 1; renumbering them changes the stored value of every
			/// revision, not just its name.
			/// </summary>
			A = 1,		//REF615 rev A
			B = 2,		//REF615 rev B
			C = 3		//REF615 rev C
		};
		/// <summary>
		/// Default type for REF615
		/// </summary>
		public const Type DefaultType = Type.REF615;

		/// <summary>
		/// Default revision for REF615
		/// </summary>
		public const Revision DefaultRevision = Revision.C;

		/// <summary>
		/// Is REF615 ANSI
		/// </summary>
		public const bool ANSI = false;
		/// <summary>
		/// The standard IEDTypeName for REF615
		/// </summary>
		public const string IedName = "REF615";
		/// <summary>
		/// Return the REF615 Type Enum
		/// </summary>
		public System.Type GetTypeEnum()
		{
			// The enum type itself is returned, not a value, so callers can list every defined
			// member.
			return typeof(Type);
		}
		/// <summary>
		/// Return the REF615 Revision Enum
		/// </summary>
		public System.Type GetRevisionEnum()
		{
			return typeof(Revision);
		}

		/// <summary>
		/// Return the REF615 default Type Enum
		/// </summary>
		public object GetDefaultType()
		{
			// Repeats DefaultType by hand; if one is changed the other must change with it.
			return Type.REF615;
		}
		/// <summary>
		/// Return the REF615 default Revision
		/// </summary>
		public object GetDefaultRevision()
		{
			// Repeats DefaultRevision, which must stay a member of the Revision enum above.
			return Revision.C;
		}
		/// <summary>
		/// Return the REF615 ANSI property
		/// </summary>
		public bool IsAnsi()
		{
			// Returns false, so REF615 is treated as an IEC device.
			return ANSI;
		}
		/// <summary>
		/// Return the REF615 Standard string
		/// </summary>
		public string IedTypeName
		{
			get{return IedName;}
		}

		#endregion
	}
}
