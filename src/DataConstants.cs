/*
 * Holds named, comma-separated lists of role names, one per controller or feature. Because they
 * are compile-time constants, they can be used as attribute arguments as well as ordinary strings.
 */
namespace Obravel.Authorization.Web.Logic.Common
{
    public static class DataConstants
    {
        /// <summary>
        /// These three and the group below share the same four roles, but each has its own constant
        /// so one list can change without touching the others.
        /// </summary>
        public const string ManageVendorControllerRole = "SuperAdmin,Developer,Moderator,Vendor";
        public const string ManageVoucherControllerRole = "SuperAdmin,Developer,Moderator,Vendor";
        public const string ManageGameControllerRole = "SuperAdmin,Developer,Moderator,Vendor";

        public const string GameFbTextsControllerRole = "SuperAdmin,Developer,Moderator,Vendor";
        public const string GameDynamicImagesControllerRole = "SuperAdmin,Developer,Moderator,Vendor";
        public const string SponsorControllerRole = "SuperAdmin,Developer,Moderator,Vendor";
        public const string CampaignControllerRole = "SuperAdmin,Developer,Moderator,Vendor";
        public const string CompetitionControllerRole = "SuperAdmin,Developer,Moderator,Vendor";
        public const string GameConfigurationsControllerRole = "SuperAdmin,Developer,Moderator,Vendor";
        public const string GameNewsControllerRole = "SuperAdmin,Developer,Moderator,Vendor";
        public const string ShopAdvertisingControllerRole = "SuperAdmin,Developer,Moderator,Vendor";
        public const string GamePartnerControllerRole = "SuperAdmin,Developer,Moderator,Vendor";
        public const string PeopleControllerRole = "SuperAdmin,Developer,Moderator,Vendor";


        /// <summary>
        /// This is the only list here that includes Staff, so it is broader than the management
        /// lists above.
        /// </summary>
        public const string RedeemVoucherControllerRole = "SuperAdmin,Developer,Moderator,Vendor,Staff";
        /// <summary>
        /// Only SuperAdmin is listed, here and in UserControllerRole.
        /// </summary>
        public const string SuperAdminControllerRole = "SuperAdmin";
        public const string UserControllerRole = "SuperAdmin";
        public const string PressControllerRole = "SuperAdmin,Developer,Moderator,Vendor";

        /// <summary>
        /// Unlike ManageVendorControllerRole, this list leaves out Vendor.
        /// </summary>
        public const string ManageVendorRoles = "SuperAdmin,Developer,Moderator";
    }
}
