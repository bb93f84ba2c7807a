using System;

namespace DRAVEVIO.PCM.ObjectTypes.FI.Tiger
{
	/// <summary>
	/// PropertyDescriptor for REM615A
	/// </summary>
	[PropertyDescriptor]
	public class PropertyDescriptorsREM615A : IPropertyDescriptor
	{
		#region IPropertyDescriptor Members

		/// <summary>
		/// Descriptor's Type Enum for REM615A
		/// </summary>
		public enum Type{
			/// <summary>
			/// REM615 keeps value 1 and the A variant takes 2, so the base model number matches the
			/// REM615 descriptor.
			/// </summary>
			REM615 = 1, 
			REM615A = 2
		};
		/// <summary>
		/// Descriptor's Revision Enum for REM615A
		/// </summary>
		public enum Revision { 
			/// <summary>
			/// C has value 1, the same as in the REM615 descriptor, not 3 as in the REF615
			/// descriptors.
			/// </summary>
			C = 1		//REM615 and REM615A rev C
		};
		/// <summary>
		/// Default type for REM615A
		/// </summary>
		public const Type DefaultType = Type.REM615A;

		/// <summary>
		/// Default revision for REM615A
		/// </summary>
		public const Revision DefaultRevision = Revision.C;

		/// <summary>
		/// Is REM615A ANSI
		/// </summary>
		public const bool ANSI = true;
		/// <summary>
		/// The standard IEDTypeName for REM615A
		/// </summary>
		public const string IedName = "REM615A";
		/// <summary>
		/// Return the REM615A Type Enum
		/// </summary>
		/// <returns>Type REM615A</returns>
		public System.Type GetTypeEnum()
		{
			// Callers get both REM615 and REM615A from this enum type.
			return typeof(Type);
		}
		/// <summary>
		/// Return the REM615A Revision Enum
		/// </summary>
		/// <returns>Revision REM615A</returns>
		public System.Type GetRevisionEnum()
		{
			return typeof(Revision);
		}

		/// <summary>
		/// Return the REM615A default Type Enum
		/// </summary>
		/// <returns>Default Type REM615A</returns>
		public object GetDefaultType()
		{
			// Must agree with DefaultType, which picks REM615A over REM615.
			return Type.REM615A;
		}
		/// <summary>
		/// Return the REM615A default Revision
		/// </summary>
		/// <returns>Default Revision REM615A</returns>
		public object GetDefaultRevision()
		{
			// C is the only revision defined, so it is also the default.
			return Revision.C;
		}
		/// <summary>
		/// Return the REM615A ANSI property
		/// </summary>
		/// <returns>ANSI REM615A</returns>
		public bool IsAnsi()
		{
			// Returns true, so this descriptor is treated as ANSI while REM615 on its own is not.
			return ANSI;
		}
		/// <summary>
		/// Return the REM615A Standard string
		/// </summary>
		public string IedTypeName
		{
			get{return IedName;}
		}

		#endregion
	}
}
