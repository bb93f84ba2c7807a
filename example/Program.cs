/*
 * Creates one instance of each of eight relay descriptor classes and prints, through
 * IPropertyDescriptor, its IED type name, the member names of its type and revision enums, its
 * default type and revision, and ANSI or IEC from IsAnsi. It then prints the static defaults of
 * PropertyDescriptors.
 */
using System;
using DRAVEVIO.PCM.ObjectTypes.FI;
using DRAVEVIO.PCM.ObjectTypes.FI.Tiger;

namespace DRAVEVIO.PCM.Example
{
	/// <summary>
	/// Prints each relay's descriptor, then the REF615A defaults of PropertyDescriptors.
	/// </summary>
	public class Program
	{
		public static void Main()
		{
			IPropertyDescriptor[] descriptors = {
				new PropertyDescriptorsRED615(), new PropertyDescriptorsREF615(),
				new PropertyDescriptorsREF615A(), new PropertyDescriptorsREM615(),
				new PropertyDescriptorsREM615A(), new PropertyDescriptorsRER620A(),
				new PropertyDescriptorsRET615(), new PropertyDescriptorsRET615A()
			};
			foreach (IPropertyDescriptor descriptor in descriptors)
			{
				Console.WriteLine("{0}: types {1}, revisions {2}, default {3} rev {4}, {5}",
					descriptor.IedTypeName,
					string.Join("/", Enum.GetNames(descriptor.GetTypeEnum())),
					string.Join("/", Enum.GetNames(descriptor.GetRevisionEnum())),
					descriptor.GetDefaultType(), descriptor.GetDefaultRevision(),
					descriptor.IsAnsi() ? "ANSI" : "IEC");
			}
			// These defaults are read as static members, so no PropertyDescriptors instance is
			// created.
			Console.WriteLine("PropertyDescriptors: default {0} rev {1}",
				PropertyDescriptors.DefaultType, PropertyDescriptors.DefaultRevision);
		}
	}
}
