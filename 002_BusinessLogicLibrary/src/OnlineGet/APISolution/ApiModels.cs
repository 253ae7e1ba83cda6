/*
 * Plain data holder for a message, a status text and a timestamp.
 */
using System;

namespace BusinessLogic_Library.OnlineGet.APISolution
{
    internal class ApiModels
    {
        public string Message { get; set; }
        public string Status { get; set; }
        public DateTime Timestamp { get; set; }
    }
}
