using System;

namespace DRAVEVIO.PCM.ObjectTypes.FI.Tiger
{
	/// <summary>
	/// PropertyDescriptor for REF615A
	/// </summary>
	[PropertyDescriptor]
	public class PropertyDescriptorsREF615A : IPropertyDescriptor
	{
		#region IPropertyDescriptor Members

		/// <summary>
		/// Descriptor's Type Enum for REF615A
		/// </summary>
		public enum Type{
			/// <summary>
			/// Both variants share this enum; REF615 keeps value 1 here, as in the REF615
			/// descriptor.
			/// </summary>
			REF615 = 1, 
			REF615A = 2
		};
		/// <summary>
		/// Descriptor's Revision Enum for REF615A
		/// </summary>
		public enum Revision { 
			/// <summary>
			/// Revision values match the REF615 descriptor, so A, B and C carry the same numbers in
			/// both.
			/// </summary>
			A = 1,		//REF615 rev A
			B = 2,		//REF615 rev B
			C = 3		//REF615 and REF615A rev C
		};
		/// <summary>
		/// Default type for REF615A
		/// </summary>
		public const Type DefaultType = Type.REF615A;

		/// <summary>
		/// Default revision for REF615A
		/// </summary>
		public const Revision DefaultRevision = Revision.C;

		/// <summary>
		/// Is REF615A ANSI
		/// </summary>
		public const bool ANSI = true;
		/// <summary>
		/// The standard IEDTypeName for REF615A
		/// </summary>
		public const string IedName = "REF615A";
		/// <summary>
		/// Return the REF615A Type Enum
		/// </summary>
		public System.Type GetTypeEnum()
		{
			// Callers get both REF615 and REF615A from this enum type.
			return typeof(Type);
		}
		/// <summary>
		/// Return the REF615A Revision Enum
		/// </summary>
		public System.Type GetRevisionEnum()
		{
			return typeof(Revision);
		}

		/// <summary>
		/// Return the REF615A default Type Enum
		/// </summary>
		public object GetDefaultType()
		{
			// Must agree with DefaultType; the A variant is the default here, not REF615.
			return Type.REF615A;
		}
		/// <summary>
		/// Return the REF615A default Revision
		/// </summary>
		public object GetDefaultRevision()
		{
			// C is the only revision the comments list for REF615A, so it is the default.
			return Revision.C;
		}
		/// <summary>
		/// Return the REF615A ANSI property
		/// </summary>
		public bool IsAnsi()
		{
			// Returns true, so this descriptor is treated as ANSI even though its enum also holds
			// REF615.
			return ANSI;
		}
		/// <summary>
		/// Return the REF615A Standard string
		/// </summary>
		public string IedTypeName
		{
			get{return IedName;}
		}

		#endregion
	}
}
