/*
 * Holds fixed tables of address and value pairs, one public static list per named variant. Each
 * entry is built with the two-argument ByteAddrInfo constructor, so Bit and Seating stay at their
 * default of 0. Within every list the addresses run in ascending order, and each value is the
 * starting value paired with its address. The lists are mutable fields created once, when the
 * class is first used, so a caller that edits an entry or adds to a list changes it for every
 * other reader in the process. Several lists have equal contents but are separate instances, so
 * changing one leaves its twin untouched.
 */
using System.Collections.Generic;

namespace VelsaBex
{
    /// <summary>
    /// Has no access modifier, so it is internal to its assembly; it only carries static tables.
    /// </summary>
    class OptionByte
    {
        /// <summary>
        /// Six entries, all valued 0x00; its contents match STM8AF2 entry for entry.
        /// </summary>
        public static List<ByteAddrInfo> STM8S1 = new List<ByteAddrInfo>()
        {
                new ByteAddrInfo(0x4800, 0x00),
                new ByteAddrInfo(0x4801, 0x00),
                new ByteAddrInfo(0x4803, 0x00),
                new ByteAddrInfo(0x4805, 0x00),
                new ByteAddrInfo(0x4807, 0x00),
                new ByteAddrInfo(0x4809, 0x00),
        };
        /// <summary>
        /// The STM8S1 entries with 0x487E appended, seven in total.
        /// </summary>
        public static List<ByteAddrInfo> STM8S2 = new List<ByteAddrInfo>()
        {
                new ByteAddrInfo(0x4800, 0x00),
                new ByteAddrInfo(0x4801, 0x00),
                new ByteAddrInfo(0x4803, 0x00),
                new ByteAddrInfo(0x4805, 0x00),
                new ByteAddrInfo(0x4807, 0x00),
                new ByteAddrInfo(0x4809, 0x00),
                new ByteAddrInfo(0x487E, 0x00),
        };
        /// <summary>
        /// Extends STM8S2 by placing 0x480D before 0x487E, which keeps the ascending order; eight
        /// entries.
        /// </summary>
        public static List<ByteAddrInfo> STM8S3 = new List<ByteAddrInfo>()
        {
                new ByteAddrInfo(0x4800, 0x00),
                new ByteAddrInfo(0x4801, 0x00),
                new ByteAddrInfo(0x4803, 0x00),
                new ByteAddrInfo(0x4805, 0x00),
                new ByteAddrInfo(0x4807, 0x00),
                new ByteAddrInfo(0x4809, 0x00),
                new ByteAddrInfo(0x480D, 0x00),
                new ByteAddrInfo(0x487E, 0x00),
        };
        /// <summary>
        /// The longest table at 18 entries: the STM8S3 addresses plus 0x480B and the consecutive
        /// run 0x4810 to 0x4818. Its 0x4818 entry is the only one in these tables valued 0xC7.
        /// </summary>
        public static List<ByteAddrInfo> STM8AF1 = new List<ByteAddrInfo>()
        {
                new ByteAddrInfo(0x4800, 0x00),
                new ByteAddrInfo(0x4801, 0x00),
                new ByteAddrInfo(0x4803, 0x00),
                new ByteAddrInfo(0x4805, 0x00),
                new ByteAddrInfo(0x4807, 0x00),
                new ByteAddrInfo(0x4809, 0x00),
                new ByteAddrInfo(0x480B, 0x00),
                new ByteAddrInfo(0x480D, 0x00),
                new ByteAddrInfo(0x4810, 0x00),
                new ByteAddrInfo(0x4811, 0x00),
                new ByteAddrInfo(0x4812, 0x00),
                new ByteAddrInfo(0x4813, 0x00),
                new ByteAddrInfo(0x4814, 0x00),
                new ByteAddrInfo(0x4815, 0x00),
                new ByteAddrInfo(0x4816, 0x00),
                new ByteAddrInfo(0x4817, 0x00),
                new ByteAddrInfo(0x4818, 0xC7),
                new ByteAddrInfo(0x487E, 0x00),
        };
        /// <summary>
        /// Holds the same six pairs as STM8S1 but is a separate list, so edits to one do not reach
        /// the other.
        /// </summary>
        public static List<ByteAddrInfo> STM8AF2 = new List<ByteAddrInfo>()
        {
                new ByteAddrInfo(0x4800, 0x00),
                new ByteAddrInfo(0x4801, 0x00),
                new ByteAddrInfo(0x4803, 0x00),
                new ByteAddrInfo(0x4805, 0x00),
                new ByteAddrInfo(0x4807, 0x00),
                new ByteAddrInfo(0x4809, 0x00),
        };
        /// <summary>
        /// The shortest table, with four entries. Every other list here that has 0x4802 starts
        /// 0x4800 at 0xAA, but this one holds 0x00 there.
        /// </summary>
        public static List<ByteAddrInfo> STM8L1 = new List<ByteAddrInfo>()
        {
                new ByteAddrInfo(0x4800, 0x00),
                new ByteAddrInfo(0x4802, 0x00),
                new ByteAddrInfo(0x4803, 0x00),
                new ByteAddrInfo(0x4808, 0x00),
        };
        /// <summary>
        /// Seven entries that start with 0x4800 at 0xAA and skip 0x4803 to 0x4807. STM8L3 differs
        /// from it only in holding 0x01 at 0x480A.
        /// </summary>
        public static List<ByteAddrInfo> STM8L2 = new List<ByteAddrInfo>()
        {
                new ByteAddrInfo(0x4800, 0xAA),
                new ByteAddrInfo(0x4802, 0x00),
                new ByteAddrInfo(0x4808, 0x00),
                new ByteAddrInfo(0x4809, 0x00),
                new ByteAddrInfo(0x480A, 0x00),
                new ByteAddrInfo(0x480B, 0x00),
                new ByteAddrInfo(0x480C, 0x00),
        };
        /// <summary>
        /// Its contents equal STM8AL1.
        /// </summary>
        public static List<ByteAddrInfo> STM8L3 = new List<ByteAddrInfo>()
        {
                new ByteAddrInfo(0x4800, 0xAA),
                new ByteAddrInfo(0x4802, 0x00),
                new ByteAddrInfo(0x4808, 0x00),
                new ByteAddrInfo(0x4809, 0x00),
                new ByteAddrInfo(0x480A, 0x01),
                new ByteAddrInfo(0x480B, 0x00),
                new ByteAddrInfo(0x480C, 0x00),
        };
        /// <summary>
        /// STM8L2 with 0x4807 added, giving eight entries; its contents equal STM8AL3.
        /// </summary>
        public static List<ByteAddrInfo> STM8L4 = new List<ByteAddrInfo>()
        {
                new ByteAddrInfo(0x4800, 0xAA),
                new ByteAddrInfo(0x4802, 0x00),
                new ByteAddrInfo(0x4807, 0x00),
                new ByteAddrInfo(0x4808, 0x00),
                new ByteAddrInfo(0x4809, 0x00),
                new ByteAddrInfo(0x480A, 0x00),
                new ByteAddrInfo(0x480B, 0x00),
                new ByteAddrInfo(0x480C, 0x00),
        };
        /// <summary>
        /// Like STM8L4 except that 0x480A holds 0x01; its contents equal STM8AL2.
        /// </summary>
        public static List<ByteAddrInfo> STM8L5 = new List<ByteAddrInfo>()
        {
                new ByteAddrInfo(0x4800, 0xAA),
                new ByteAddrInfo(0x4802, 0x00),
                new ByteAddrInfo(0x4807, 0x00),
                new ByteAddrInfo(0x4808, 0x00),
                new ByteAddrInfo(0x4809, 0x00),
                new ByteAddrInfo(0x480A, 0x01),
                new ByteAddrInfo(0x480B, 0x00),
                new ByteAddrInfo(0x480C, 0x00),
        };
        /// <summary>
        /// Same pairs as STM8L3, held as its own list.
        /// </summary>
        public static List<ByteAddrInfo> STM8AL1 = new List<ByteAddrInfo>()
        {
                new ByteAddrInfo(0x4800, 0xAA),
                new ByteAddrInfo(0x4802, 0x00),
                new ByteAddrInfo(0x4808, 0x00),
                new ByteAddrInfo(0x4809, 0x00),
                new ByteAddrInfo(0x480A, 0x01),
                new ByteAddrInfo(0x480B, 0x00),
                new ByteAddrInfo(0x480C, 0x00),
        };
        /// <summary>
        /// Same pairs as STM8L5, held as its own list.
        /// </summary>
        public static List<ByteAddrInfo> STM8AL2 = new List<ByteAddrInfo>()
        {
                new ByteAddrInfo(0x4800, 0xAA),
                new ByteAddrInfo(0x4802, 0x00),
                new ByteAddrInfo(0x4807, 0x00),
                new ByteAddrInfo(0x4808, 0x00),
                new ByteAddrInfo(0x4809, 0x00),
                new ByteAddrInfo(0x480A, 0x01),
                new ByteAddrInfo(0x480B, 0x00),
                new ByteAddrInfo(0x480C, 0x00),
        };
        /// <summary>
        /// Same pairs as STM8L4. It is the only AL table with 0x00 rather than 0x01 at 0x480A.
        /// </summary>
        public static List<ByteAddrInfo> STM8AL3 = new List<ByteAddrInfo>()
        {
                new ByteAddrInfo(0x4800, 0xAA),
                new ByteAddrInfo(0x4802, 0x00),
                new ByteAddrInfo(0x4807, 0x00),
                new ByteAddrInfo(0x4808, 0x00),
                new ByteAddrInfo(0x4809, 0x00),
                new ByteAddrInfo(0x480A, 0x00),
                new ByteAddrInfo(0x480B, 0x00),
                new ByteAddrInfo(0x480C, 0x00),
        };
        /// <summary>
        /// Five entries: 0x4800 at 0xAA, then 0x4802, 0x4803, 0x4807 and 0x4808 at 0x00. Among the
        /// tables that start with 0xAA, it is the only one that includes 0x4803 and the only one
        /// that stops before 0x4809.
        /// </summary>
        public static List<ByteAddrInfo> STM8TL1 = new List<ByteAddrInfo>()
        {
                new ByteAddrInfo(0x4800, 0xAA),
                new ByteAddrInfo(0x4802, 0x00),
                new ByteAddrInfo(0x4803, 0x00),
                new ByteAddrInfo(0x4807, 0x00),
                new ByteAddrInfo(0x4808, 0x00),
        };
    }
}
