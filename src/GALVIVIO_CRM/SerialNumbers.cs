/*
 * Holds one serial-number record, with every field, including activation date and in-use flag,
 * stored as a string.
 */
namespace CALMEREN
{
    public class SerialNumbers
    {
        public string ID { get; set; }
        public string ODSN { get; set; }
        public string BCMSN { get; set; }
        public string Venue { get; set; }
        public string ActivationCode { get; set; }
        public string ActivationDate { get; set; }
        public string CountryCode { get; set; }
        public string Technician { get; set; }
        public string Comments { get; set; }
        public string InUse { get; set; }
    }
}
