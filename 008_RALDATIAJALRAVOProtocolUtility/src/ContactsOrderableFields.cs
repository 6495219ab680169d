/*
 * Two enums naming contact fields: one lists the fields results can be ordered by, the other the
 * fields a contact search can target.
 */
namespace RALDATIA.JALRAVO.ProtocolUtility
{
    public enum ContactsOrderableFields
    {
        FirstName,
        LastName,
        CompanyName
    }

    public enum ContactsSearchFields
    {
        Name,
        CompanyName,
        Email,
        PostalAddress,
        HomePhone,
        BusinessPhone,
        MobileBusiness,
        MobilePrivate,
        Fax,
        PrimaryExtNumber,
        Department,
        CostCenter,
        OfficeLocation,
        /// <summary>
        /// The ten custom fields take implicit values 13 through 22, following OfficeLocation at
        /// 12.
        /// </summary>
        Custom1,
        Custom2,
        Custom3,
        Custom4,
        Custom5,
        Custom6,
        Custom7,
        Custom8,
        Custom9,
        Custom10
    }
}
