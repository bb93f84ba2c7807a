using System;

namespace DRAVEVIO.PCM.ObjectTypes.FI.Tiger
{
	/// <summary>
	/// PropertyDescriptor for RET615A
	/// </summary>
	[PropertyDescriptor]
	public class PropertyDescriptorsRET615A : IPropertyDescriptor
	{
		#region IPropertyDescriptor Members

		/// <summary>
		/// Descriptor's Type Enum for RET615A
		/// </summary>
		public enum Type{
			/// <summary>
			/// RET615 keeps value 1 and RET615A takes 2, matching the layout of the other A-variant
			/// descriptors.
			/// </summary>
			RET615 = 1, 
			RET615A = 2
		};
		/// <summary>
		/// Descriptor's Revision Enum for RET615A
		/// </summary>
		public enum Revision { 
			/// <summary>
			/// C is the single revision, value 1, shared by both variants in this enum.
			/// </summary>
			C = 1		//RET615 and RET615A rev C
		};
		/// <summary>
		/// Default type for RET615A
		/// </summary>
		public const Type DefaultType = Type.RET615A;

		/// <summary>
		/// Default revision for RET615A
		/// </summary>
		public const Revision DefaultRevision = Revision.C;

		/// <summary>
		/// Is RET615A ANSI
		/// </summary>
		public const bool ANSI = true;
		/// <summary>
		/// The standard IEDTypeName for RET615A
		/// </summary>
		public const string IedName = "RET615A";
		/// <summary>
		/// Return the RET615A Type Enum
		/// </summary>
		/// <returns>Return the Type Enum for RET615A</returns>
		public System.Type GetTypeEnum()
		{
			// Callers get both RET615 and RET615A from this enum type.
			return typeof(Type);
		}
		/// <summary>
		/// Return the RET615A Revision Enum
		/// </summary>
		/// <returns>Return the Revision enum for RET615A</returns>
		public System.Type GetRevisionEnum()
		{
			return typeof(Revision);
		}

		/// <summary>
		/// Return the RET615A default Type Enum
		/// </summary>
		/// <returns>Return the Default Type enum for RET615A</returns>
		public object GetDefaultType()
		{
			// Must agree with DefaultType, which picks RET615A over RET615.
			return Type.RET615A;
		}
		/// <summary>
		/// Return the RET615A default Revision
		/// </summary>
		/// <returns>Return the Default Revision for RET615A</returns>
		public object GetDefaultRevision()
		{
			// C is the only revision defined, so it is also the default.
			return Revision.C;
		}
		/// <summary>
		/// Return the RET615A ANSI property
		/// </summary>
		/// <returns>Return the ANSI boolean for RET615A</returns>
		public bool IsAnsi()
		{
			// Returns true, so this descriptor is treated as ANSI while RET615 on its own is not.
			return ANSI;
		}
		/// <summary>
		/// Return the RET615A Standard string
		/// </summary>
		public string IedTypeName
		{
			get{return IedName;}
		}

		#endregion
	}
}
