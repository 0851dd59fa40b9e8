/*
 * Saves personal and company details for seeded accounts through the web service client and reads
 * each card back. Region IDs are picked the way the info tabs pick them, from the province list
 * and then a province's cities. Saves send region IDs, and each test checks that the card returns
 * the matching names. Personal and company saves use different accounts, so the tests do not touch
 * each other's data.
 */
using System.Collections.Generic;
using Solredex.CC.DigitalHelper;
using Solredex.CC.MainModel;
using Solredex.CC.MainService;
using Xunit;
using Service = Solredex.CC.CarteManageUserControl.UserInfoService;

namespace Solredex.CC.CarteManageUserControl.Tests
{
    /// <summary>
    /// Through the client class against the server stand-in (stubs/ServerStub) that test.sh starts.
    /// </summary>
    public class UserInfoServiceTests
    {
        /// <summary>
        /// This is the same file as in RegionAndStoreTests, so the indices match the provinces
        /// asserted there: 2 is 江苏省 and 3 is 四川省.
        /// </summary>
        private readonly RegionDAL m_regionDal = new RegionDAL(RegionAndStoreTests.RegionFile);

        /// <summary>
        /// The province at the given index of the province list and its first city, as the info tabs select them.
        /// </summary>
        private RegionModel[] ProvinceAndCity(int provinceIndex)
        {
            RegionModel province = m_regionDal.GetListArray(@"  LEVEL=0  ")[provinceIndex];
            // Only the first city is used, and an empty city list would throw at cities[0].
            List<RegionModel> cities = m_regionDal.GetListArray(" PARENT_ID='" + province.REGION_ID + "'  ");
            return new[] { province, cities[0] };
        }

        [Fact]
        public void PersonalSaveIsReturnedWithTheChosenProvinceAndCityByName()
        {
            RegionModel[] region = ProvinceAndCity(3);
            Service.UserInfoService webServer = new Service.UserInfoService();
            Service.AccountInfoModel accountInfo = new Service.AccountInfoModel
            {
                ID = 1,
                REAL_NAME = "张伟强",
                SEX = true,
                MOBILE = "13900000001",
                IM = "im-1",
                TELEPHONE = "028-1",
                EMAIL = "zwq@example.com",
                AREA = DigitalConvert.ToInt(region[0].REGION_ID, 0),
                CITY = DigitalConvert.ToInt(region[1].REGION_ID, 0),
                ADDRESS = "春熙路 3 号",
                PERSON_HOMEPAGE = "http://example.com/zwq"
            };

            // 1 means the account was found and updated; an unknown ID gives 0, as the last test
            // checks.
            Assert.Equal(1, webServer.UpdateUserInfo(accountInfo));

            Service.UserInfoModel card = webServer.GetUserInfoByID(1);
            // The first city of 四川省 is expected to be 成都市. TELEPHONE, EMAIL, ADDRESS, AREA and
            // CITY come back under their User_ names, with area and city as names.
            Assert.Equal(new object[] { "张伟强", true, "13900000001", "im-1", "028-1", "zwq@example.com", "四川省", "成都市", "春熙路 3 号", "http://example.com/zwq" },
                new object[] { card.REAL_NAME, card.SEX, card.MOBILE, card.IM, card.User_TELEPHONE, card.User_EMAIL, card.User_AREA, card.User_CITY, card.User_ADDRESS, card.PERSON_HOMEPAGE });
            // Creator is not among the sent fields, and account 1 is expected to have none.
            Assert.Null(card.Creator);
        }

        [Fact]
        public void CompanySaveIsReturnedWithTheChosenProvinceAndCityByName()
        {
            RegionModel[] region = ProvinceAndCity(2);
            Service.UserInfoService webServer = new Service.UserInfoService();
            Service.CompanyInfoModel companyInfo = new Service.CompanyInfoModel
            {
                ID = 2,
                COMPANY_NAME = "南京示例有限公司",
                EMAIL = "nj@example.com",
                TELEPHONE = "025-1",
                FAX = "025-2",
                POSITION = "总监",
                AREA = DigitalConvert.ToInt(region[0].REGION_ID, 0),
                CITY = DigitalConvert.ToInt(region[1].REGION_ID, 0),
                ADDRESS = "中山路 4 号",
                OPERATING_RANGE = "咨询",
                COMPANY_HOMEPAGE = "http://example.com/nj"
            };

            Assert.Equal(1, webServer.UpdateCompanyInfo(companyInfo));

            Service.UserInfoModel card = webServer.GetUserInfoByID(2);
            Assert.Equal(new object[] { "南京示例有限公司", "nj@example.com", "025-1", "025-2", "总监", "江苏省", "南京市", "中山路 4 号", "咨询", "http://example.com/nj" },
                new object[] { card.COMPANY_NAME, card.COMPANY_EMAIL, card.COMPANY_TELEPHONE, card.COMPANY_FAX, card.POSITION, card.COMPANY_AREA, card.COMPANY_CITY, card.COMPANY_ADDRESS, card.OPERATING_RANGE, card.COMPANY_HOMEPAGE });
            // Account 2 is expected to keep Creator 1, a value the company save does not send.
            Assert.Equal(1, card.Creator);
        }

        [Fact]
        public void SaveForAnUnknownAccountReturnsZero()
        {
            // No account has ID 999, so the save reports 0 rather than failing.
            Assert.Equal(0, new Service.UserInfoService().UpdateUserInfo(new Service.AccountInfoModel { ID = 999, REAL_NAME = "无" }));
        }
    }
}
