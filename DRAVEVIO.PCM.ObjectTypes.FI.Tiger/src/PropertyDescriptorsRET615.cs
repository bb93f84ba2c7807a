using System;

namespace DRAVEVIO.PCM.ObjectTypes.FI.Tiger
{
	/// <summary>
	/// PropertyDescriptor for RET615
	/// </summary>
	[PropertyDescriptor]
	public class PropertyDescriptorsRET615 : IPropertyDescriptor
	{
		#region IPropertyDescriptor Members

		/// <summary>
		/// Descriptor's Type Enum for RET615
		/// </summary>
		public enum Type { 
			/// <summary>
			/// Single-member enum; RET615 is the only type this descriptor offers.
			/// </summary>
			RET615 = 1
		};
		/// <summary>
		/// Descriptor's Revision Enum for RET615
		/// </summary>
		public enum Revision { 
			/// <summary>
			/// C has value 1, as in REM615 and RED615, unlike REF615, where C is 3.
			/// </summary>
			C = 1		//RET615 rev C
		};
		/// <summary>
		/// Default type for RET615
		/// </summary>
		public const Type DefaultType = Type.RET615;

		/// <summary>
		/// Default revision for RET615
		/// </summary>
		public const Revision DefaultRevision = Revision.C;

		/// <summary>
		/// Is RET615 ANSI
		/// </summary>
		public const bool ANSI = false;
		/// <summary>
		/// The standard IEDTypeName for RET615
		/// </summary>
		public const string IedName = "RET615";
		/// <summary>
		/// Return the RET615 Type Enum
		/// </summary>
		/// <returns>Return the Typenum for RET615</returns>
		public System.Type GetTypeEnum()
		{
			// The enum type is returned so callers can list its members.
			return typeof(Type);
		}
		/// <summary>
		/// Return the RET615 Revision Enum
		/// </summary>
		/// <returns>Return the Revisionnum for RET615</returns>
		public System.Type GetRevisionEnum()
		{
			return typeof(Revision);
		}

		/// <summary>
		/// Return the RET615 default Type Enum
		/// </summary>
		/// <returns>Return the Default TypeEnum for RET615</returns>
		public object GetDefaultType()
		{
			// Repeats DefaultType by hand; the two must be kept in step.
			return Type.RET615;
		}
		/// <summary>
		/// Return the RET615 default Revision
		/// </summary>
		/// <returns>Return the Default Revision for RET615</returns>
		public object GetDefaultRevision()
		{
			// Repeats DefaultRevision by hand; C is the only revision defined.
			return Revision.C;
		}
		/// <summary>
		/// Return the RET615 ANSI property
		/// </summary>
		/// <returns>Return the ANSI Boolean for RET615</returns>
		public bool IsAnsi()
		{
			// Returns false, so RET615 is treated as an IEC device.
			return ANSI;
		}
		/// <summary>
		/// Return the RET615 Standard string
		/// </summary>
		public string IedTypeName
		{
			get{return IedName;}
		}

		#endregion
	}
}
