/*
 * Carries one service_url string, the address of a service.
 */
namespace Dorretor.Models
{
    public class im
    {
        public string service_url { get; set; }
    }
}
