using System;

namespace DRAVEVIO.PCM.ObjectTypes.FI.Tiger
{
	/// <summary>
	/// PropertyDescriptor for RER620A
	/// </summary>
	[PropertyDescriptor]
	public class PropertyDescriptorsRER620A : IPropertyDescriptor
	{
		#region IPropertyDescriptor Members

		/// <summary>
		/// Descriptor's Type Enum for RER620A
		/// </summary>
		public enum Type{
			/// <summary>
			/// RER620 keeps value 1 and RER620A value 2, the same layout as the other A-variant
			/// descriptors.
			/// </summary>
			RER620 = 1, 
			RER620A = 2
		};
		/// <summary>
		/// Descriptor's Revision Enum for RER620A
		/// </summary>
		public enum Revision { 
			/// <summary>
			/// The only revision here is A, with value 1; an added revision needs a new value.
			/// </summary>
			A = 1		//RER620 and RER620A rev A
		};
		/// <summary>
		/// Default type for RER620A
		/// </summary>
		public const Type DefaultType = Type.RER620A;

		/// <summary>
		/// Default revision for RER620A
		/// </summary>
		public const Revision DefaultRevision = Revision.A;

		/// <summary>
		/// Is RER620A ANSI
		/// </summary>
		public const bool ANSI = true;
		/// <summary>
		/// The standard IEDTypeName for RER620A
		/// </summary>
		public const string IedName = "RER620A";
		/// <summary>
		/// Return the RER620A Type Enum
		/// </summary>
		public System.Type GetTypeEnum()
		{
			// The enum type is returned so callers can list RER620 and RER620A.
			return typeof(Type);
		}
		/// <summary>
		/// Return the RER620A Revision Enum
		/// </summary>
		public System.Type GetRevisionEnum()
		{
			return typeof(Revision);
		}

		/// <summary>
		/// Return the RER620A default Type Enum
		/// </summary>
		public object GetDefaultType()
		{
			// Must agree with DefaultType, which is RER620A rather than RER620.
			return Type.RER620A;
		}
		/// <summary>
		/// Return the RER620A default Revision
		/// </summary>
		public object GetDefaultRevision()
		{
			// A is the only revision defined, so no other default is possible without a new
			// member.
			return Revision.A;
		}
		/// <summary>
		/// Return the RER620A ANSI property
		/// </summary>
		public bool IsAnsi()
		{
			// Returns true, so this descriptor is treated as ANSI.
			return ANSI;
		}
		/// <summary>
		/// Return the RER620A Standard string
		/// </summary>
		public string IedTypeName
		{
			get{return IedName;}
		}
		#endregion
	}
}
