/*
 * Lists float sizes whose values equal their byte counts, 4 and 8.
 */
using System.Runtime.CompilerServices;
namespace PelviVo
{
        public enum BinaryFloatSize
        {
                BINARY_4BYTE_FLOAT = 4,
                BINARY_8BYTE_FLOAT = 8
        }
}
