/*
 * Lists text layouts, where the combined value 3 equals hex (1) or'ed with ASCII (2).
 */
using System.Runtime.CompilerServices;
namespace PelviVo
{
        public enum BinaryStringFormat
        {
                BINARY_HEX_FORMAT = 1,
                BINARY_ASCII_FORMAT = 2,
                BINARY_HEX_AND_ASCII_FORMAT = 3
        }
}
