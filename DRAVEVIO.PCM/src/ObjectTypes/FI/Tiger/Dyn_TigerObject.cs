namespace DRAVEVIO.PCM.ObjectTypes.FI.Tiger
{
    /// <summary>
    /// Names of the Tiger object types.
    /// </summary>
    public class Dyn_TigerObject
    {
        /// <summary>
        /// Object type name of the REF615A.
        /// </summary>
        public const string REF615AName = "REF615A";
    }
}
