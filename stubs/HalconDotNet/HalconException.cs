// Stand-in for HALCON's HalconDotNet (HalconException): the exception every stand-in operator
// throws when it fails.
using System;

namespace HalconDotNet
{
    public class HalconException : Exception
    {
        public HalconException(string message) : base(message)
        {
        }

        public HalconException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
