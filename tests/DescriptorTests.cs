/*
 * Checks eight relay descriptor classes through IPropertyDescriptor: each is built from its Type
 * and must report the expected IED type name, ANSI flag and defaults, and its defaults must be
 * defined in the enums it returns. A second test pins PropertyDescriptors' static defaults to
 * REF615A revision C.
 */
using System;
using DRAVEVIO.PCM.ObjectTypes.FI;
using DRAVEVIO.PCM.ObjectTypes.FI.Tiger;
using Xunit;

namespace DRAVEVIO.PCM.Tests
{
	/// <summary>
	/// The relay descriptors as callers use them, through IPropertyDescriptor.
	/// </summary>
	public class DescriptorTests
	{
		/// <summary>
		/// Expected defaults arrive as object because each class has its own enums; Assert.Equal
		/// then compares boxed enum values, which differ when the enum types differ even if the
		/// numbers match.
		/// </summary>
		[Theory]
		[InlineData(typeof(PropertyDescriptorsRED615), "RED615", false, PropertyDescriptorsRED615.DefaultType, PropertyDescriptorsRED615.DefaultRevision)]
		[InlineData(typeof(PropertyDescriptorsREF615), "REF615", false, PropertyDescriptorsREF615.DefaultType, PropertyDescriptorsREF615.DefaultRevision)]
		[InlineData(typeof(PropertyDescriptorsREF615A), "REF615A", true, PropertyDescriptorsREF615A.DefaultType, PropertyDescriptorsREF615A.DefaultRevision)]
		[InlineData(typeof(PropertyDescriptorsREM615), "REM615", false, PropertyDescriptorsREM615.DefaultType, PropertyDescriptorsREM615.DefaultRevision)]
		[InlineData(typeof(PropertyDescriptorsREM615A), "REM615A", true, PropertyDescriptorsREM615A.DefaultType, PropertyDescriptorsREM615A.DefaultRevision)]
		[InlineData(typeof(PropertyDescriptorsRER620A), "RER620A", true, PropertyDescriptorsRER620A.DefaultType, PropertyDescriptorsRER620A.DefaultRevision)]
		[InlineData(typeof(PropertyDescriptorsRET615), "RET615", false, PropertyDescriptorsRET615.DefaultType, PropertyDescriptorsRET615.DefaultRevision)]
		[InlineData(typeof(PropertyDescriptorsRET615A), "RET615A", true, PropertyDescriptorsRET615A.DefaultType, PropertyDescriptorsRET615A.DefaultRevision)]
		public void DescriptorReportsItsRelayAndDefaults(System.Type descriptorClass, string iedTypeName, bool ansi, object defaultType, object defaultRevision)
		{
			// Each class needs a public parameterless constructor for CreateInstance, and the cast
			// throws InvalidCastException if the class does not implement the interface.
			IPropertyDescriptor descriptor = (IPropertyDescriptor)Activator.CreateInstance(descriptorClass);

			Assert.Equal(iedTypeName, descriptor.IedTypeName);
			Assert.Equal(ansi, descriptor.IsAnsi());
			// Enum.IsDefined throws ArgumentException when the value's type is not the given enum,
			// so this also checks that the default's type matches GetTypeEnum.
			Assert.True(Enum.IsDefined(descriptor.GetTypeEnum(), descriptor.GetDefaultType()));
			Assert.Equal(defaultType, descriptor.GetDefaultType());
			Assert.True(Enum.IsDefined(descriptor.GetRevisionEnum(), descriptor.GetDefaultRevision()));
			Assert.Equal(defaultRevision, descriptor.GetDefaultRevision());
		}

		[Fact]
		public void PropertyDescriptorsDefaultsToREF615ARevisionC()
		{
			Assert.Equal(PropertyDescriptorsREF615A.Type.REF615A, PropertyDescriptors.DefaultType);
			Assert.Equal(PropertyDescriptorsREF615A.Revision.C, PropertyDescriptors.DefaultRevision);

			// Read through the interface, as callers use it, the instance should report REF615A
			// and ANSI.
			IPropertyDescriptor descriptor = new PropertyDescriptors();
			Assert.Equal("REF615A", descriptor.IedTypeName);
			Assert.True(descriptor.IsAnsi());
		}
	}
}
