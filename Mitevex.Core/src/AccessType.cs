namespace Mitevex.Core
{
    //Declare permissions type reference with values
    public enum AccessType
    {
        /// <summary>
        /// Numeric values are explicit, so they can be stored or compared as integers.
        /// </summary>
        None = 0,   //access none
        View = 1,   //view access
        Edit = 2  //edit access
    }
}
