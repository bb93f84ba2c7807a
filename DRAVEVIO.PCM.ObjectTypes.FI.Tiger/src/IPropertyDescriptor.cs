using System;

namespace DRAVEVIO.PCM.ObjectTypes.FI.Tiger
{
	/// <summary>
	/// This interface must be implemented by all Property descriptors
	/// </summary>
	public interface IPropertyDescriptor
	{
		/// <summary>
		/// Return the Type definitions for the IED
		/// Ex.
		/// public enum Size { 
		///			Default,
		///			Small,
		///			Large 
		///	}; 
		/// </summary>
		System.Type GetTypeEnum();

		/// <summary>
		/// Return the Revision definitions for this IED. 
		/// Return null for IEDs revisions are not defined yet.
		/// Ex: 
		/// public enum Revision { 
		///			A,		
		///			B,			
		///			C			
		///	}; 
		/// </summary>
		System.Type GetRevisionEnum();

		/// <summary>
		/// Get the default size value of the IED
		/// </summary>
		object GetDefaultType();

		/// <summary>
		/// Get the default Revision type of the IED
		/// </summary>
		object GetDefaultRevision();

		/// <summary>
		/// Return if the IED is ANSI or IEC type
		/// </summary>
		bool IsAnsi();

		/// <summary>
		/// Return the IED Type name that is same version variant independent. Ex "REM615, RED615, RET615
		/// </summary>
		string IedTypeName { get; }
	}
}
