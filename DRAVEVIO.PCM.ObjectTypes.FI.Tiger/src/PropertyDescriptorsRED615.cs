using System;

namespace DRAVEVIO.PCM.ObjectTypes.FI.Tiger
{
	/// <summary>
	/// PropertyDescriptor for RED615
	/// </summary>
	[PropertyDescriptor]
	public class PropertyDescriptorsRED615 : IPropertyDescriptor
	{
		#region IPropertyDescriptor Members

		/// <summary>
		/// Descriptor's Type Enum for RED615
		/// </summary>
		public enum Type { 
			/// <summary>
			/// Single-member enum; RED615 is the only type this descriptor offers.
			/// </summary>
			RED615 = 1
		};
		/// <summary>
		/// Descriptor's Revision Enum for RED615
		/// </summary>
		public enum Revision { 
			/// <summary>
			/// C has value 1, as in the other single-revision descriptors.
			/// </summary>
			C = 1		//RED615 rev C
		};
		/// <summary>
		/// Default type for RED615
		/// </summary>
		public const Type DefaultType = Type.RED615;

		/// <summary>
		/// Default revision for RED615
		/// </summary>
		public const Revision DefaultRevision = Revision.C;

		/// <summary>
		/// Is RED615 ANSI
		/// </summary>
		public const bool ANSI = false;

		/// <summary>
		/// The standard IEDTypeName for RED615
		/// </summary>
		public const string IedName = "RED615";
		/// <summary>
		/// Return the RED615 Type Enum
		/// </summary>
		/// <returns>Type RED615</returns>
		public System.Type GetTypeEnum()
		{
			// The enum type is returned so callers can list its members.
			return typeof(Type);
		}
		/// <summary>
		/// Return the RED615 Revision Enum
		/// </summary>
		/// <returns>Revision RED615</returns>
		public System.Type GetRevisionEnum()
		{
			return typeof(Revision);
		}

		/// <summary>
		/// Return the RED615 default Type Enum
		/// </summary>
		public object GetDefaultType()
		{
			// Must agree with DefaultType.
			return Type.RED615;
		}
		/// <summary>
		/// Return the RED615 default Revision
		/// </summary>
		public object GetDefaultRevision()
		{
			// Must agree with DefaultRevision; C is the only revision defined.
			return Revision.C;
		}
		/// <summary>
		/// Return the RED615 ANSI property
		/// </summary>
		public bool IsAnsi()
		{
			// Returns false, so RED615 is treated as an IEC device.
			return ANSI;
		}
		/// <summary>
		/// Return the RED615 Standard string
		/// </summary>
		public string IedTypeName
		{
			get{return IedName;}
		}

		#endregion
	}
}
