/*
 * Holds two nested enumerations, one revision and three device types, inside an otherwise empty
 * class.
 */
namespace DRAVEVIO.PCM.ObjectTypes.FI.Tiger
{
    public class PropertyDescriptorsTiger
    {
        public PropertyDescriptorsTiger()
        {
        }

        public enum TigerRevision
        {
            A = 1
        };

        public enum TigerType
        {
            /// <summary>
            /// Numbering starts at 1, so a default value of 0 matches no named member.
            /// </summary>
            REF615A = 1,
            REF615 = 2,
            RER615A = 3
        };
    }
}
