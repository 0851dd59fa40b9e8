/*
 * Checks the local data layer without the web service: region lists from the shipped SQLite region
 * file, copying a service model into the app's UserInfoModel and saving it twice under one card
 * ID, and DigitalConvert on regions with and without an ID.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.Data.Sqlite;
using Solredex.CC.DigitalHelper;
using Solredex.CC.MainModel;
using Solredex.CC.MainService;
using Xunit;
using Service = Solredex.CC.CarteManageUserControl.UserInfoService;

namespace Solredex.CC.CarteManageUserControl.Tests
{
    public class RegionAndStoreTests
    {
        /// <summary>
        /// The region database ships as a SQLite file named Region.dll beside the test binaries,
        /// and UserInfoServiceTests reads it through this field too.
        /// </summary>
        internal static readonly string RegionFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Region.dll");

        [Fact]
        public void ProvincesAndTheCitiesOfOneProvinceComeFromTheShippedRegionFile()
        {
            RegionDAL regionDal = new RegionDAL(RegionFile);

            // The surrounding spaces are harmless, since the text is pasted into the SQL after
            // where.
            var provinces = regionDal.GetListArray(@"  LEVEL=0  ");
            // The query has no order by, so this is the order SQLite returns the rows from the
            // file.
            Assert.Equal(new[] { "广东省", "浙江省", "江苏省", "四川省" }, provinces.Select(r => r.REGION_NAME));

            // Index 1 is 浙江省, whose ID then selects its cities.
            int areaId = provinces[1].REGION_ID.Value;
            var cities = regionDal.GetListArray(" PARENT_ID='" + areaId + "'  ");
            Assert.Equal(new[] { "杭州市", "宁波市", "温州市" }, cities.Select(r => r.REGION_NAME));
        }

        [Fact]
        public void RefreshedCardIsCopiedAndStoredReplacingTheOneBefore()
        {
            // NICK_NAME has no counterpart in the app model, so the copy skips it without error.
            Service.UserInfoModel appModel = new Service.UserInfoModel { ID = 7, Creator = 1, SEX = true, REAL_NAME = "李娜", User_CITY = "杭州市", COMPANY_NAME = "示例", NICK_NAME = "not in the app model" };
            UserInfoModel card = Generic.copyObject2Vo(appModel, new UserInfoModel()) as UserInfoModel;
            Assert.Equal(new object[] { 7, 1, true, "李娜", "杭州市", "示例" }, new object[] { card.ID, card.Creator, card.SEX, card.REAL_NAME, card.User_CITY, card.COMPANY_NAME });

            // A fresh file per run means the first Update creates the table and it starts empty.
            string dbFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "-info.db");
            UserInfoDAL userInfoDal = new UserInfoDAL(dbFile);
            userInfoDal.Update(new CarteInfoModel { CarteID = card.ID, Carte = P2PHelper.GetBinaryFormatData(card) });
            card.REAL_NAME = "李娜娜";
            // Saving again under ID 7 must replace the first row, not add a second.
            userInfoDal.Update(new CarteInfoModel { CarteID = card.ID, Carte = P2PHelper.GetBinaryFormatData(card) });

            using (SqliteConnection connection = new SqliteConnection("Data Source=" + dbFile))
            {
                connection.Open();
                SqliteCommand command = connection.CreateCommand();
                command.CommandText = "select CarteID, Carte from CarteInfo";
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal(7, reader.GetInt32(0));
                    // GetStream exposes the blob so that BinaryFormatter can rebuild the card.
                    UserInfoModel stored = (UserInfoModel)new BinaryFormatter().Deserialize(reader.GetStream(1));
                    Assert.Equal("李娜娜", stored.REAL_NAME);
                    Assert.Equal(1, stored.Creator);
                    Assert.False(reader.Read());
                }
            }
        }

        [Fact]
        public void PlaceholderRegionGivesZeroAndARegionItsId()
        {
            RegionModel placeholder = new RegionModel { REGION_ID = null, REGION_NAME = "==请选择==" };
            // A null int? boxes to null, so both converters return their defaults, while 201
            // round-trips through its text form.
            Assert.Equal(0, DigitalConvert.ToInt(placeholder.REGION_ID, 0));
            Assert.Equal("", DigitalConvert.ToString(placeholder.REGION_ID, ""));
            Assert.Equal(201, DigitalConvert.ToInt(new RegionModel { REGION_ID = 201 }.REGION_ID, 0));
        }
    }
}
