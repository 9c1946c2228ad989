/*
 * Plain settable data holder with an integer s and string qr.
 */
namespace bribevio.model
{
    public  class UpdateStatusModel
    {
        public int s { get; set; }
        public string qr { get; set; }
    }
}
