/*
 * Lists integer sizes whose values equal their byte counts, from 1 to 4.
 */
using System.Runtime.CompilerServices;
namespace PelviVo
{
        public enum BinaryIntegerSize
        {
                BINARY_1BYTE_INT = 1,
                BINARY_2BYTE_INT = 2,
                BINARY_3BYTE_INT = 3,
                BINARY_4BYTE_INT = 4
        }
}
