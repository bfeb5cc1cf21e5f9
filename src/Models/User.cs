/*
 * Plain data model for a user account, with login credentials, contact and personal details,
 * payroll fields and a role, all as settable properties with no behaviour.
 */
namespace eSalesManager.Models
{
    public class User
    {
        public int id { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        public string full_name { get; set; }
        public string display_name { get; set; }
        public string address { get; set; }
        public string postcode { get; set; }
        public string phone { get; set; }
        public string emergency_contact_no { get; set; }
        public string NI_number { get; set; }
        public string tax_code { get; set; }
        /// <summary>
        /// Decimal keeps pay values in exact base-ten fractions.
        /// </summary>
        public decimal pay_rate { get; set; }
        public string notes { get; set; }
        public string role { get; set; }
    }
}
