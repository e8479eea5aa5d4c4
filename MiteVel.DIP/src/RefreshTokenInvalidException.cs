/*
 * Signals that a refresh token was refused, which makes AuthService delete the stored token.
 */
using System;

namespace MiteVel.DIP
{
    public class RefreshTokenInvalidException : Exception
    {
        public RefreshTokenInvalidException()
        {
        }
        public RefreshTokenInvalidException(string message)
           : base(message)
        {
        }
    }
}
