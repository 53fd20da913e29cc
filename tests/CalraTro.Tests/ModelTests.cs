using System;
using System.Collections.Generic;
using System.Linq;
using CalraTro.Models;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Xunit;

namespace CalraTro.Tests
{
    public class ModelTests : SyncTestBase
    {
        [Fact]
        public void BinTransactionLabelsNameItsSourceDestinationAndCrop()
        {
            NewSyncedClient("a");
            new FarmBinDetails { fbn_id = 12, fbn_Code = "", fbn_Description = "North bin" }.Insert();
            new FarmContract { fcn_id = 5, fcn_ContractNum = "K-7", fcn_ContractType = "Spot", fcn_Volume = 1234.567m, fcn_VolumeUnit = "t", fcn_BuyerName = "Mill", fcn_CropDesc = "Durum" }.Insert();
            new FieldDetail { fld_id = 8, fld_crop_year = 2024, fld_name = "&quot;Home&quot;", fld_file_name = "home.shp" }.Insert();
            ViewModelBag.FarmMasterId = 1;
            ViewModelBag.PhoneDataDir = "data/";
            ViewModelBag.CodeCropTypes = null;

            var vm = new FarmBinTransactionViewModel { FrmId = 1, FromType = "Field", FromId = 8, FromYear = 2024, ToType = "Contract", ToId = 5, CropTypeId = 3, CropDesc = "Durum", Grade = "1", Volume = 20 };
            vm.LeaseNewId();
            vm.Insert();
            var saved = new FarmBinTransactionViewModel();
            saved.Get(vm.Id);
            Assert.Equal("\"Home\"", saved.DisplayValue1);
            Assert.Equal("field - \"Home\"", saved.FromExpandedName);
            Assert.Equal("K-7", saved.DisplayValue2);
            Assert.Equal("contract - K-7 - Spot - 1234.57 t", saved.ToExpandedName);
            Assert.Equal("Wheat - Durum - 1", saved.DisplayValue3);

            var light = FarmBinTransactionViewModel.GetAllByFarmIdLight(1).Single();
            Assert.Equal(saved.ToExpandedName, light.ToExpandedName);
            Assert.Equal("data/1/geo_cache/home.png", light.ImageFileName);
            Assert.Null(FarmBinTransactionViewModel.GetByBinId(12));

            var move = new FarmBinTransactionViewModel { FrmId = 1, FromType = "Bin", FromId = 12, ToType = "Contract", ToId = 5, Date = DateTime.Today };
            move.LeaseNewId();
            move.Insert();
            Assert.Equal(-2, move.Id);
            Assert.Equal("bin - North bin", FarmBinTransactionViewModel.GetByBinId(12).Single().FromExpandedName);

            Database.Instance.Execute("update FarmMaster set frm_cmp_id = 111");
            saved.Get(vm.Id);
            Assert.Equal("contract - Mill - Durum", saved.ToExpandedName);

            move.Delete();
            Assert.Single(FarmBinTransactionViewModel.GetAllByFarmId(1));
        }

        [Fact]
        public void BinTransactionEditedFromAListRowKeepsItsOtherColumns()
        {
            NewSyncedClient("a");
            new FarmBinTransaction { fbt_id = -1, fbt_frm_id = 1, fbt_Weight = 12.5m, fbt_Other = "dockage", fbt_usr = "ana", fbt_FromYear = 2024 }.Insert();

            var row = FarmBinTransactionViewModel.GetAllByFarmIdLight(1).Single();
            row.Notes = "checked";
            row.Update();

            var stored = new FarmBinTransaction().Get(-1);
            Assert.Equal(new object[] { 12.5m, "dockage", "ana", 2024, "checked" }, new object[] { stored.fbt_Weight, stored.fbt_Other, stored.fbt_usr, stored.fbt_FromYear, stored.fbt_notes });
        }

        [Fact]
        public void BinLotAveragesWeighOnlyTheDeliveries()
        {
            var db = NewSyncedClient("a").Db;
            new FarmBinTransaction { fbt_id = -1, fbt_frm_id = 1, fbt_FromType = "Field", fbt_ToType = "Bin", fbt_ToId = 12, fbt_Date = DateTime.Today, fbt_Volume = 100, fbt_Moisture = 15, fbt_Protein = 12 }.Insert();
            new FarmBinTransaction { fbt_id = -2, fbt_frm_id = 1, fbt_FromType = "Bin", fbt_FromId = 12, fbt_ToType = "Contract", fbt_Date = DateTime.Today, fbt_Volume = 60 }.Insert();

            Assert.Equal(new[] { 40.0, 15, 12 }, db.Query<FarmBinLot>("select * from FarmBinCurrentLotInventoryView").Select(v => new[] { v.current_volume, v.average_moisture, v.average_protein }).Single());
        }

        private class FarmBinLot
        {
            public double current_volume { get; set; }
            public double average_moisture { get; set; }
            public double average_protein { get; set; }
        }
    }

    public class RuleTests
    {
        [Fact]
        public void RowVersionsCompareAsBigEndianCounters()
        {
            var low = new byte[] { 0, 0, 0, 0, 0, 0, 0, 255 };
            var high = new byte[] { 0, 0, 0, 0, 0, 0, 1, 0 };
            var same = (byte[])high.Clone();
            Assert.True(new FieldPath { sys_row_version = high }.IsNewOrModified(same));
            Assert.False(new FieldPath { sys_row_version = low }.IsNewOrModified(high));
            Assert.True(new FieldPath { sys_row_version = low }.IsNewOrModified(null));
        }

        [Fact]
        public void TableGroupsSyncTheirTables()
        {
            TablesInitializer.Initialize();
            var counts = new Dictionary<SyncTableGroup, int>
            {
                { SyncTableGroup.All, 115 }, { SyncTableGroup.Futures, 3 }, { SyncTableGroup.FarmFiles, 1 },
                { SyncTableGroup.TimeTracker, 2 }, { SyncTableGroup.FieldGeoFeature, 1 }, { SyncTableGroup.CRMNotes, 4 }
            };
            foreach (var group in counts)
                Assert.Equal(group.Value, new DatabaseSynchronizer(null, null, group.Key).GetTableCount());
        }
    }
}
