using System;

namespace DRAVEVIO.PCM.ObjectTypes.FI.Tiger
{
	/// <summary>
	/// PropertyDescriptor for REM615
	/// </summary>
	[PropertyDescriptor]
	public class PropertyDescriptorsREM615 : IPropertyDescriptor
	{
		#region IPropertyDescriptor Members

		/// <summary>
		/// Descriptor's Type Enum for REM615
		/// </summary>
		public enum Type { 
			/// <summary>
			/// Single-member enum; REM615 is the only type this descriptor offers.
			/// </summary>
			REM615 = 1
		};
		/// <summary>
		/// Descriptor's Revision Enum for REM615
		/// </summary>
		public enum Revision { 
			/// <summary>
			/// C has value 1 here, not 3 as in the REF615 descriptor, so revision numbers are not
			/// shared across relays.
			/// </summary>
			C = 1		//REM615 rev C
		};
		/// <summary>
		/// Default type for REM615
		/// </summary>
		public const Type DefaultType = Type.REM615;

		/// <summary>
		/// Default revision for REM615
		/// </summary>
		public const Revision DefaultRevision = Revision.C;

		/// <summary>
		/// Is REM615 ANSI
		/// </summary>
		public const bool ANSI = false;
		/// <summary>
		/// The standard IEDTypeName for REM615
		/// </summary>
		public const string IedName = "REM615";
		/// <summary>
		/// Return the REM615 Type Enum
		/// </summary>
		public System.Type GetTypeEnum()
		{
			// The enum type is returned so callers can list its members.
			return typeof(Type);
		}
		/// <summary>
		/// Return the REM615 Revision Enum
		/// </summary>
		public System.Type GetRevisionEnum()
		{
			return typeof(Revision);
		}

		/// <summary>
		/// Return the REM615 default Type Enum
		/// </summary>
		public object GetDefaultType()
		{
			// Must agree with DefaultType.
			return Type.REM615;
		}
		/// <summary>
		/// Return the REM615 default Revision
		/// </summary>
		public object GetDefaultRevision()
		{
			// Must agree with DefaultRevision; C is the only revision defined.
			return Revision.C;
		}
		/// <summary>
		/// Return the REM615 ANSI property
		/// </summary>
		public bool IsAnsi()
		{
			// Returns false, so REM615 is treated as an IEC device.
			return ANSI;
		}
		/// <summary>
		/// Return the REM615 Standard string
		/// </summary>
		public string IedTypeName
		{
			get{return IedName;}
		}

		#endregion
	}
}
