using System;
using System.Collections.Generic;

namespace VALLELOR
{
    /// <summary>
    /// The grid is stored as [x, y] with Width as the first dimension. Derived types supply field
    /// membership and the double-coordinate indexer.
    /// </summary>
    [Serializable]
    internal abstract class BaseDataGrid<T> : IDataGrid<T> where T:
        IConvertible
    {
        protected IRasterContext rasterContext;
        protected string baseFilename;
        public T[,] grid;

        // Implements a 2 dimensional grid of type T. Use grid to store values in the field.
        protected BaseDataGrid(IRasterContext sourceRasterContext)
        {
            // Takes its own RasterContext copy built from the source, so the dimensions used here
            // do not come from the caller's object.
            rasterContext = new RasterContext(sourceRasterContext);

            // The array size is fixed at construction. Fill and GetValues loop over the current
            // rasterContext Width and Height, so those must stay in step with the array.
            grid = new T[rasterContext.Width, rasterContext.Height];
            // Going through the setter means the stored name is never empty: it starts as a
            // 36-character GUID.
            BaseFilename = "";
        }

        protected BaseDataGrid(BaseDataGrid<T> sourceDataGrid)
        {
            rasterContext = new RasterContext(sourceDataGrid.RasterContext());
            // Array.Clone copies the elements. For reference-type T, both grids then share the
            // same element objects.
            grid = (T[,])sourceDataGrid.grid.Clone();
            BaseFilename = "";
        }

        /// <summary>
        /// Leaves rasterContext and grid null. Any member that reads them throws until a derived
        /// type assigns them.
        /// </summary>
        protected BaseDataGrid () {}

        public virtual IRasterContext RasterContext()
        {
            return rasterContext;
        }

        public virtual string BaseFilename
        {
            get
            {
                return baseFilename;
            }
            set
            {
                // Added a unique sequence of characters to the start of the requested filename.
                //
                // For production runs multiple shapefiles are saved in a single directory.
                // We need to have a unique filename for each batch or else they'll overwrite each other.

                Guid guid = Guid.NewGuid();
                // Each set prepends a fresh GUID to the value, not to the old name. Reading and
                // then reassigning the name therefore stacks a second GUID in front. Two grids
                // given the same value still get distinct names.
                baseFilename = guid.ToString().ToUpperInvariant() + value;
            }
        }

        /// <summary>
        /// No bounds check is done, so indices outside the array throw IndexOutOfRangeException.
        /// Call IsOutOfBounds first if the input may be outside the grid.
        /// </summary>
        public virtual T this[int x, int y]
        {
            get { return grid[x, y]; }
            set { grid[x, y] = value; }
        }

        public virtual T this[double x, double y]
        {
            get { throw new NotImplementedException("Inheriting class must implement T this[double x, double y]"); }
        }

        /// <summary>
        /// Set 'value' to every value in the grid 
        /// </summary>
        /// <param name="value"></param>
        public virtual void Fill(T value)
        {
            for (int x = 0; x < rasterContext.Width; x++)
                for (int y = 0; y < rasterContext.Height; y++)
                    grid[x, y] = value; 
        }

        /// <summary>
        /// Returns a sorted list of all values present in the field.
        /// </summary>
        /// <param name="includeEmpty">
        ///     False (default) to exclude empty pixels from list
        /// </param>
        public virtual List<T> GetValues(bool includeEmpty = false)
        {
            List<T> values = new List<T>();

            // IsOutOfField is tested before IsEmptyField, so derived types are only asked about
            // emptiness for cells inside the field.
            for (int x = 0; x < rasterContext.Width; x++)
                for (int y = 0; y < rasterContext.Height; y++)
                    if (!IsOutOfField(x, y))
                        if (includeEmpty || !IsEmptyField(x, y))
                            values.Add(grid[x, y]);

            // Sorts with the default comparer for T. Values that are neither comparable to each
            // other nor null make Sort throw InvalidOperationException.
            values.Sort();
            return values;
        }
    
        /// <summary>
        /// Determines whether or not the specified point is outside the
        /// bounds of the grid or outside the field.
        /// </summary>
        public virtual bool IsOutOfBounds(int x, int y)
        {
            // The range checks come first so that IsOutOfField is never called with indices
            // outside the array.
            if (x < 0 || y < 0)
                return true;

            if (x >= rasterContext.Width || y >= rasterContext.Height)
                return true;
            
            return this.IsOutOfField(x, y);

        }

        /// <summary>
        /// Determines whether or not the specified point is outside the
        /// field.
        /// </summary>
        public virtual bool IsOutOfField(int x, int y)
        {
            throw new NotImplementedException("Inheriting class must implement T IsOutOfField(int x, int y)");
        }

        public virtual bool IsEmptyField(int x, int y)
        {
            throw new NotImplementedException("Inheriting class must implement T IsEmptyField(int x, int y)");
        }
    }
}
