/*
 * Shapes the market JSON from the CoinApi endpoint; Json.NET binds each property to the JSON key
 * of that name.
 */
using System.Web;

namespace SelsaVik.Models.ApiModel
{
    public class Coin
    {
        public Markets[] Markets { get; set; }
    }
    public class Markets
    {
        public string exchange_id { get; set; }
        public string symbol { get; set; }
        public string price { get; set; }
        public string change_24h { get; set; }
    }
}
