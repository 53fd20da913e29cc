using System.IO;
using RallaRia.EIC.Models.RCD;
using RallaRia.EIC.Models.RCD.Setup;
using RallaRia.EIC.ModelsImpl.Factories;

namespace Brimeto.Ag.FarmModel.RallaRia
{
    /// <summary>
    /// Opens the card in a folder (the folder a JDWriter wrote to): one card model a profile, and
    /// one file a field of its setup.
    /// </summary>
    public class JDGS3Reader : IReader
    {
        public IFolderReader ValidateFolder(string folder)
        {
            var result = new JDGS3FolderReader(folder);
            GS3ModelFactory factory;
            try
            {
                factory = GS3ModelFactory.Create(folder, EICParameters.HostId, false);
            }
            catch (DirectoryNotFoundException)
            {
                return result;
            }

            foreach (var model in factory.OpenCardModels())
            {
                result.CardModels.Add(model);
                model.SetupStream.Import();
                try
                {
                    foreach (var field in model.SetupStream.Setup.Fields)
                    {
                        result._files.Add(new JDFieldFile(model, field));
                    }
                }
                finally
                {
                    model.SetupStream.Release();
                }
            }

            return result;
        }
    }

    /// <summary>
    /// A field of a card: reading it adds the field, with its farm, client and boundary.
    /// </summary>
    public class JDFieldFile : JDFile
    {
        private readonly RcdCardModel _model;
        private readonly IField _field;

        internal JDFieldFile(RcdCardModel model, IField field)
        {
            _model = model;
            _field = field;
            Name = field.Name;
            Properties["Farm"] = field.Farm?.Name;
            Properties["Client"] = field.Farm?.Client?.Name;
        }

        public override void Read(Summary summary)
        {
            summary.GetOrCreateField(_field, JDHelper.ProcessBoundaries(_model));
        }
    }
}
