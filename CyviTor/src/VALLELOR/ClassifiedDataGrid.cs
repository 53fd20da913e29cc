namespace VALLELOR
{
    /// <summary>
    /// A grid of class numbers (zones) over a raster context, as the vectorizer traces it.
    /// </summary>
    internal class ClassifiedDataGrid : BaseDataGrid<int>
    {
        public ClassifiedDataGrid(IRasterContext rasterContext) : base(rasterContext)
        {
        }
    }
}
