using System;

namespace DRAVEVIO.PCM.ObjectTypes.FI.Tiger
{
	/// <summary>
	/// Implementers hand out one IPropertyDescriptor through GetDescriptor rather than implementing
	/// it themselves.
	/// </summary>
	public interface IPropertyDescriptorBroker
	{
		/// <summary>
		/// Return the descriptor interface associated with this broker
		/// </summary>
		IPropertyDescriptor GetDescriptor();
	}

	/// <summary>
	/// Helper attribute to mark property descriptor classes
	/// </summary>
	internal class PropertyDescriptorAttribute : System.Attribute
	{
	}
}
