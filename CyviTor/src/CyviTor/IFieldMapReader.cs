/*
 * Reader contract that returns FieldMapRecord values one call at a time and is then closed.
 */
namespace CyviTor
{
    interface IFieldMapReader
    {
        #region Public Methods
        FieldMapRecord NextRecord();
        void Close();
        #endregion Public Methods
    }
}
