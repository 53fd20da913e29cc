using System;
using RallaRia.CommonDataFramework.ObjectModel;

namespace RallaRia.CommonDataFramework.AdaptMapper.Export.Mappers
{
    /// <summary>
    /// Logged data made from one piece of framework documentation, which it keeps (task, equipment
    /// and sessions) for the callers that read more than ADAPT carries. Its spatial records are
    /// read from the documentation's streams when asked for; disposing it lets them go.
    /// </summary>
    public class DisposableLoggedData : AgGateway.ADAPT.ApplicationDataModel.LoggedData.LoggedData, IDisposable
    {
        public DisposableLoggedData(IDocumentation documentation)
        {
            Documentation = documentation;
        }

        public IDocumentation Documentation { get; private set; }

        public void Dispose()
        {
            ReleaseSpatialData();
        }
    }
}
