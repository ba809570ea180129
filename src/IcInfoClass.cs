/*
 * Supplies a fixed catalogue of chips for selection lists: three manufacturer entries, a list of
 * chip series and a list of models, each model built with an OptionByte value. The series and
 * model lists are static, built once by the static constructor and shared by every instance, while
 * each instance builds its own manufacturer list. Display names come from ReadName, which slices
 * them out of the space-padded NameTable by numeric id. Callers narrow the choice step by step:
 * series by manufacturer, models by manufacturer and series, then one model's OptionByteADDR by
 * all three IDs.
 */
using System.Collections.Generic;

namespace VelsaBex
{
    class IcInfoClass
    {
        /// <summary>
        /// Neither constructor assigns this field, so it holds null until a caller sets it.
        /// </summary>
        public List<Manufactor> ManufactorList_Plus;

        #region 生产商信息列表
        /// <summary>
        /// Filled per instance by the constructor with ids 0, 1 and 2; because it is a public
        /// field, callers can replace or change it directly.
        /// </summary>
        public List<Manufactor> ManufactorList;
        #endregion

        #region IC系列表
        /// <summary>
        /// Static and shared by every instance; it is assigned only in the static constructor, so
        /// it is filled before any instance method can read it.
        /// </summary>
        private static List<IcSerial> IcSerialList;
        #endregion

        #region IC型号表
        /// <summary>
        /// Static like IcSerialList; GetIcModelList and GetByteAddrInfo search it by manufacturer,
        /// series and model IDs.
        /// </summary>
        private static List<IcModel> IcModelList;
        #endregion

        public IcInfoClass()
        {
            // Each new instance gets a fresh three-entry list, so changes made through one
            // instance's list do not show in another's.
            ManufactorList = new List<Manufactor>()
            {
                new Manufactor(0, "STM32"),
                new Manufactor(1, "STM8"),
                new Manufactor(2, "GD32")
            };
        }

        #region 获取厂商信息
        public List<Manufactor> GetManufactorList()
        {
            // Returns the field itself, so a caller that adds or removes entries changes this
            // instance's list.
            return ManufactorList;
        }
        #endregion

        #region 获取IC系列表
        public List<IcSerial> GetIcSerialList(ushort ManufactorID, int DevType)
        {
            // FindAll returns a new list of matches in table order, or an empty list when no
            // series has the given manufacturer ID; it does not return null.
            return IcSerialList.FindAll(s => s.ManufactorID == ManufactorID);
        }
        #endregion

        #region 获取IC型号表
        public List<IcModel> GetIcModelList(ushort ManufactorID, ushort IcSerialID)
        {
            // Both IDs must match, and an unknown pair yields an empty list. In the tables the
            // second number restarts at 0 within each first number, so the second ID alone cannot
            // pick out a series.
            return IcModelList.FindAll(m => m.ManufactorID == ManufactorID && m.IcSerialID == IcSerialID);
        }
        #endregion

        public List<ByteAddrInfo> GetByteAddrInfo(ushort ManufactorID, ushort IcSerialID, ushort IcModelID)
        {
            // Find returns the first model matching all three IDs, or null when none does; in the
            // table each combination of the first three arguments appears once.
            IcModel model = IcModelList.Find(m => m.ManufactorID == ManufactorID && m.IcSerialID == IcSerialID && m.IcModelID == IcModelID);
            // A missing model gives null rather than an exception, so callers must check for null
            // before using the result.
            return model == null ? null : model.OptionByteADDR;
        }

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used. C# runs
        /// the NameTable field initializer before this body even though NameTable is declared
        /// further down, so ReadName can read it here; if NameTable were instead assigned in this
        /// body after the lists, every ReadName call would fail on null.
        /// </summary>
        static IcInfoClass()
        {
            // Twenty entries grouped by first number 0, 1 and 2, matching the three ManufactorList
            // ids. Their ids step through the first twenty words of NameTable in order: 8590 to
            // 8788 in steps of 22 covers the nine 11-character slots, and the later gaps of 20 or
            // 18 follow the narrower slots.
            IcSerialList = new List<IcSerial>()
            {
                new IcSerial(0, 0, ReadName(8590)),
                new IcSerial(0, 1, ReadName(8612)),
                new IcSerial(0, 2, ReadName(8634)),
                new IcSerial(0, 3, ReadName(8656)),
                new IcSerial(0, 4, ReadName(8678)),
                new IcSerial(0, 5, ReadName(8700)),
                new IcSerial(0, 6, ReadName(8722)),
                new IcSerial(0, 7, ReadName(8744)),
                new IcSerial(0, 8, ReadName(8766)),
                new IcSerial(1, 0, ReadName(8788)),
                new IcSerial(1, 1, ReadName(8808)),
                new IcSerial(1, 2, ReadName(8828)),
                new IcSerial(1, 3, ReadName(8846)),
                new IcSerial(1, 4, ReadName(8864)),
                new IcSerial(2, 0, ReadName(8884)),
                new IcSerial(2, 1, ReadName(8904)),
                new IcSerial(2, 2, ReadName(8924)),
                new IcSerial(2, 3, ReadName(8944)),
                new IcSerial(2, 4, ReadName(8964)),
                new IcSerial(2, 5, ReadName(8984))
            };

            // Every entry has 1 as its first argument; the second runs from 0 to 4 and the third
            // restarts at 0 within each second value. Some entries pass false as a sixth argument
            // and others omit it, so IcModel's constructor must supply a default or overload for
            // it. The name ids continue from 9004, which is 8590 + 2 × 207, past the 207
            // characters of series names. Each later gap is twice the previous slot's padded
            // width, so changing the spacing of any name in NameTable shifts the id of every name
            // after it.
            IcModelList = new List<IcModel>()
            {
                new IcModel(1, 0, 0, ReadName(9004), OptionByte.STM8AF1, false),
                new IcModel(1, 0, 1, ReadName(9026), OptionByte.STM8AF1, false),
                new IcModel(1, 0, 2, ReadName(9048), OptionByte.STM8AF1, false),
                new IcModel(1, 0, 3, ReadName(9070), OptionByte.STM8AF2, false),
                new IcModel(1, 0, 4, ReadName(9094), OptionByte.STM8AF2, false),
                new IcModel(1, 0, 5, ReadName(9118), OptionByte.STM8AF2, false),
                new IcModel(1, 0, 6, ReadName(9148), OptionByte.STM8AF2, false),
                new IcModel(1, 0, 7, ReadName(9172), OptionByte.STM8AF1, false),
                new IcModel(1, 0, 8, ReadName(9196), OptionByte.STM8AF1, false),
                new IcModel(1, 0, 9, ReadName(9220), OptionByte.STM8AF1, false),
                new IcModel(1, 0, 10, ReadName(9244), OptionByte.STM8AF1, false),
                new IcModel(1, 0, 11, ReadName(9268), OptionByte.STM8AF1, false),
                new IcModel(1, 0, 12, ReadName(9292), OptionByte.STM8AF1, false),
                new IcModel(1, 0, 13, ReadName(9314), OptionByte.STM8AF1, false),
                new IcModel(1, 0, 14, ReadName(9336), OptionByte.STM8AF1, false),
                new IcModel(1, 0, 15, ReadName(9360), OptionByte.STM8AF1, false),
                new IcModel(1, 1, 0, ReadName(9384), OptionByte.STM8AL1),
                new IcModel(1, 1, 1, ReadName(9408), OptionByte.STM8AL1),
                new IcModel(1, 1, 2, ReadName(9432), OptionByte.STM8AL1),
                new IcModel(1, 1, 3, ReadName(9456), OptionByte.STM8AL1),
                new IcModel(1, 1, 4, ReadName(9480), OptionByte.STM8AL1),
                new IcModel(1, 1, 5, ReadName(9504), OptionByte.STM8AL1),
                new IcModel(1, 1, 6, ReadName(9528), OptionByte.STM8AL2),
                new IcModel(1, 1, 7, ReadName(9552), OptionByte.STM8AL3),
                new IcModel(1, 1, 8, ReadName(9578), OptionByte.STM8AL1),
                new IcModel(1, 1, 9, ReadName(9602), OptionByte.STM8AL1),
                new IcModel(1, 1, 10, ReadName(9626), OptionByte.STM8AL1),
                new IcModel(1, 1, 11, ReadName(9650), OptionByte.STM8AL1),
                new IcModel(1, 1, 12, ReadName(9674), OptionByte.STM8AL2),
                new IcModel(1, 1, 13, ReadName(9698), OptionByte.STM8AL3),
                new IcModel(1, 2, 0, ReadName(9724), OptionByte.STM8L1),
                new IcModel(1, 2, 1, ReadName(9748), OptionByte.STM8L2, false),
                new IcModel(1, 2, 2, ReadName(9772), OptionByte.STM8L2, false),
                new IcModel(1, 2, 3, ReadName(9796), OptionByte.STM8L2, false),
                new IcModel(1, 2, 4, ReadName(9820), OptionByte.STM8L5, false),
                new IcModel(1, 2, 5, ReadName(9844), OptionByte.STM8L1),
                new IcModel(1, 2, 6, ReadName(9868), OptionByte.STM8L1),
                new IcModel(1, 2, 7, ReadName(9892), OptionByte.STM8L1),
                new IcModel(1, 2, 8, ReadName(9916), OptionByte.STM8L3),
                new IcModel(1, 2, 9, ReadName(9940), OptionByte.STM8L3),
                new IcModel(1, 2, 10, ReadName(9964), OptionByte.STM8L2),
                new IcModel(1, 2, 11, ReadName(9988), OptionByte.STM8L2),
                new IcModel(1, 2, 12, ReadName(10012), OptionByte.STM8L4),
                new IcModel(1, 2, 13, ReadName(10036), OptionByte.STM8L2),
                new IcModel(1, 2, 14, ReadName(10060), OptionByte.STM8L2),
                new IcModel(1, 2, 15, ReadName(10084), OptionByte.STM8L2),
                new IcModel(1, 2, 16, ReadName(10108), OptionByte.STM8L2),
                new IcModel(1, 2, 17, ReadName(10132), OptionByte.STM8L4),
                new IcModel(1, 2, 18, ReadName(10156), OptionByte.STM8L4),
                new IcModel(1, 2, 19, ReadName(10180), OptionByte.STM8L4),
                new IcModel(1, 2, 20, ReadName(10204), OptionByte.STM8L4),
                new IcModel(1, 2, 21, ReadName(10228), OptionByte.STM8L4),
                new IcModel(1, 2, 22, ReadName(10252), OptionByte.STM8L4),
                new IcModel(1, 3, 0, ReadName(10276), OptionByte.STM8S1, false),
                new IcModel(1, 3, 1, ReadName(10300), OptionByte.STM8S1, false),
                new IcModel(1, 3, 2, ReadName(10324), OptionByte.STM8S1, false),
                new IcModel(1, 3, 3, ReadName(10348), OptionByte.STM8S2, false),
                new IcModel(1, 3, 4, ReadName(10372), OptionByte.STM8S2, false),
                new IcModel(1, 3, 5, ReadName(10396), OptionByte.STM8S3, false),
                new IcModel(1, 3, 6, ReadName(10420), OptionByte.STM8S1),
                new IcModel(1, 3, 7, ReadName(10444), OptionByte.STM8S1),
                new IcModel(1, 3, 8, ReadName(10468), OptionByte.STM8S1),
                new IcModel(1, 3, 9, ReadName(10492), OptionByte.STM8S1),
                new IcModel(1, 3, 10, ReadName(10516), OptionByte.STM8S1),
                new IcModel(1, 3, 11, ReadName(10540), OptionByte.STM8S3),
                new IcModel(1, 3, 12, ReadName(10564), OptionByte.STM8S3),
                new IcModel(1, 3, 13, ReadName(10588), OptionByte.STM8S3),
                new IcModel(1, 3, 14, ReadName(10612), OptionByte.STM8S3),
                new IcModel(1, 3, 15, ReadName(10636), OptionByte.STM8S3),
                new IcModel(1, 3, 16, ReadName(10660), OptionByte.STM8S3),
                new IcModel(1, 3, 17, ReadName(10684), OptionByte.STM8S3),
                new IcModel(1, 3, 18, ReadName(10708), OptionByte.STM8S3),
                new IcModel(1, 3, 19, ReadName(10732), OptionByte.STM8S3),
                new IcModel(1, 3, 20, ReadName(10756), OptionByte.STM8S3),
                new IcModel(1, 3, 21, ReadName(10780), OptionByte.STM8S3),
                new IcModel(1, 3, 22, ReadName(10804), OptionByte.STM8S3),
                new IcModel(1, 3, 23, ReadName(10828), OptionByte.STM8S3),
                new IcModel(1, 3, 24, ReadName(10852), OptionByte.STM8S3),
                new IcModel(1, 3, 25, ReadName(10876), OptionByte.STM8S3),
                new IcModel(1, 3, 26, ReadName(10900), OptionByte.STM8S3),
                new IcModel(1, 3, 27, ReadName(10924), OptionByte.STM8S3),
                new IcModel(1, 3, 28, ReadName(10948), OptionByte.STM8S3),
                new IcModel(1, 3, 29, ReadName(10972), OptionByte.STM8S3),
                new IcModel(1, 3, 30, ReadName(10996), OptionByte.STM8S3),
                new IcModel(1, 3, 31, ReadName(11020), OptionByte.STM8S3),
                new IcModel(1, 3, 32, ReadName(11044), OptionByte.STM8S3),
                new IcModel(1, 3, 33, ReadName(11068), OptionByte.STM8S3),
                new IcModel(1, 3, 34, ReadName(11092), OptionByte.STM8S3),
                new IcModel(1, 3, 35, ReadName(11116), OptionByte.STM8S1),
                new IcModel(1, 3, 36, ReadName(11140), OptionByte.STM8S1),
                new IcModel(1, 4, 0, ReadName(11164), OptionByte.STM8TL1),
                new IcModel(1, 4, 1, ReadName(11188), OptionByte.STM8TL1)
            };
        }

        /// <summary>
        /// 名称表: id 为原 UTF-16 字符串表中的字节偏移, 每个名称位于 (id - 8590) / 2 处, 空格补齐
        /// </summary>
        private static readonly string NameTable =
            "STM32F0    STM32F1    STM32F2    STM32F3    STM32F4    STM32F7    STM32L0    STM32L1    STM32L4    STM8AF    STM8AL    STM8L    STM8S    STM8TL    GD32F1    GD32F2    GD32F3    GD32F4    GD32E1    GD32E2    " +
            "STM8AF5268 STM8AF5286 STM8AF5288 STM8AF6213  STM8AF6223  STM8AF6223A    STM8AF6226  STM8AF5289  STM8AF528A  STM8AF52A6  STM8AF52A8  STM8AF52AA  STM8AF6246 STM8AF6266 STM8AF6288  STM8AF62AA  " +
            "STM8AL3136  STM8AL3138  STM8AL3146  STM8AL3148  STM8AL3166  STM8AL3168  STM8AL3188  STM8AL31E8   STM8AL3L46  STM8AL3L48  STM8AL3L66  STM8AL3L68  STM8AL3L88  STM8AL3LE8   " +
            "STM8L151K4  STM8L051F3  STM8L052C6  STM8L052R8  STM8L050J3  STM8L151C6  STM8L151G6  STM8L151K6  STM8L101F3  STM8L101K3  STM8L151C3  STM8L151K3  STM8L151C8  STM8L151F2  STM8L151F3  STM8L151G2  STM8L151G3  STM8L151M8  STM8L151R8  STM8L152C8  STM8L152M8  STM8L152R8  STM8L162R8  " +
            "STM8S003F3  STM8S003K3  STM8S001J3  STM8S005C6  STM8S005K6  STM8S007C8  STM8S103F2  STM8S103F3  STM8S103K3  STM8S903F3  STM8S903K3  STM8S207C6  STM8S207C8  STM8S207CB  STM8S207K6  STM8S207K8  STM8S207M8  STM8S207MB  STM8S207R6  STM8S207R8  STM8S207RB  STM8S207S6  STM8S207S8  STM8S207SB  STM8S208C6  STM8S208C8  STM8S208CB  STM8S208MB  STM8S208R6  STM8S208R8  STM8S208RB  STM8S208S6  STM8S208S8  STM8S208SB  STM8S105C6  STM8S105K4  STM8S105K6  " +
            "STM8TL52F4  STM8TL53G4";

        /// <summary>
        /// Turns id into a character index with (id - 8590) / 2, takes NameTable from that point
        /// and keeps the text before the first space. Example: 8612 gives (8612 - 8590) / 2 = 11;
        /// the first slot, "STM32F0" plus four spaces, is 11 characters wide, so index 11 starts
        /// "STM32F1", and that word is returned.
        /// </summary>
        private static string ReadName(int id)
        {
            // An id below 8590 makes the index negative and Substring throws
            // ArgumentOutOfRangeException, and because this method runs from the static
            // constructor, that surfaces as a TypeInitializationException on first use of the
            // class. An id that lands on a space or inside a word returns an empty string or a
            // word fragment, so each id must point exactly at a name's first character.
            return NameTable.Substring((id - 8590) / 2).Split(' ')[0];
        }
    }
}
