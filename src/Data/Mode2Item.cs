/*
 * Models one smart-mode group in three types that hold their patterns differently: type 1 has one
 * pattern, and types 2 and 3 have lists, with type 2 also holding stop patterns and sine-curve
 * settings. The Patterns view lets the shared checks walk any type alike. CreateNew builds a fresh
 * group for a type, and Clone copies a group through XmlSerializer. FindPatternAfterUnused and
 * checkDarkPattern scan the DataUse and IsDark of the patterns.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using LADataEditor.Utility;

namespace LADataEditor.Data
{
    /// <summary>
    /// スマートモードの１グループ
    /// </summary>
    [XmlInclude(typeof(Mode2ItemType1)), XmlInclude(typeof(Mode2ItemType2)), XmlInclude(typeof(Mode2ItemType3))]
    public abstract class Mode2Item
    {
        public bool UseReduceColorPalette { get; set; }

        /// <summary>
        /// 点灯時間単位（0: 100ms, 1: 1s）
        /// </summary>
        public int LightTimeUnit_val { get; set; }

        /// <summary>
        /// 繰返し回数（ConstantList.RepeatList の添え字）
        /// </summary>
        public int Repeat_val { get; set; }

        /// <summary>
        /// グリッドの列になる点灯パターン
        /// </summary>
        [XmlIgnore]
        public abstract IReadOnlyList<Mode2TypeItem> Patterns { get; }

        /// <summary>
        /// タイプの新規グループを作る（先頭パターンのみ使用、全パターン色なし）
        /// </summary>
        public static Mode2Item CreateNew(int mode2Type)
        {
            // mode2Type values 1 and 2 pick their own types, and any other value, including 0,
            // falls to type 3. Only the first pattern of each list is marked used, so a new group
            // passes FindPatternAfterUnused.
            switch (mode2Type)
            {
                case 1:
                    Mode2ItemType1 type1 = new Mode2ItemType1();
                    // Type 1's single pattern is created in use.
                    type1.DataItem = newItem<Mode2Type1Item>(true);
                    return type1;
                case 2:
                    Mode2ItemType2 type2 = new Mode2ItemType2();
                    for (int index = 0; index < Constants.PatternCount; index++)
                    {
                        type2.DataList.Add(newItem<Mode2Type2Item>(index == 0));
                    }
                    // The stop patterns are all created unused and stay outside Patterns, so the
                    // pattern checks do not see them.
                    for (int index = 0; index < Constants.StopPatternCount; index++)
                    {
                        type2.StopConditionData.Add(newItem<Mode2Type2Item>(false));
                    }
                    return type2;
                default:
                    Mode2ItemType3 type3 = new Mode2ItemType3();
                    for (int index = 0; index < Constants.PatternCount; index++)
                    {
                        type3.DataList.Add(newItem<Mode2Type3Item>(index == 0));
                    }
                    return type3;
            }
        }

        private static T newItem<T>(bool dataUse) where T : Mode2TypeItem, new()
        {
            T item = new T();
            item.DataUse = dataUse;
            // For a new item each _val is still its default of 0, since the constructor sets only
            // LightTimeNum_val, so each label is the one at that index of its ConstantList list.
            item.BlinkCycle_label = ConstantList.BlinkingCycle2[item.BlinkCycle_val].Label;
            item.Buzzer_label = ConstantList.BuzzerList[item.Buzzer_val].Label;
            item.AddonPow_label = ConstantList.LightingAddonPowerList[item.AddonPow_val].Label;
            return item;
        }

        /// <summary>
        /// グループの複製（グループのコピー用）
        /// </summary>
        public Mode2Item Clone()
        {
            // Serializing as the abstract base works because the XmlInclude attributes list all
            // three subclasses. The XML records the concrete type, so the copy has the same type
            // and its own copies of the lists.
            XmlSerializer serializer = new XmlSerializer(typeof(Mode2Item));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.Serialize(stream, this);
                // The stream must be rewound to the start, or Deserialize would read from the end
                // of the written data.
                stream.Position = 0;
                return (Mode2Item)serializer.Deserialize(stream);
            }
        }

        /// <summary>
        /// 未使用パターンの後に使用パターンがあれば、その番号（０から）を返す。なければ-1。
        /// </summary>
        public int FindPatternAfterUnused()
        {
            bool isUnusedFound = false;
            // Example: DataUse values true, false, true return 2, while true, true, false, false
            // return -1 because no used pattern follows the gap.
            for (int index = 0; index < Patterns.Count; index++)
            {
                if (!Patterns[index].DataUse)
                {
                    isUnusedFound = true;
                }
                else if (isUnusedFound)
                {
                    return index;
                }
            }
            return -1;
        }

        /// <summary>
        /// 色のある使用パターンを含むグループで、全ステップ色なしの使用パターンを探す。
        /// 使用パターンがすべて色なしのグループは未設定のグループとして扱う。
        /// </summary>
        protected bool checkDarkPattern(out int changePtnIndex)
        {
            changePtnIndex = 0;
            int darkIndex = -1;
            bool isColored = false;
            // Only used patterns count. Example: used patterns at 0 (colored), 1 (dark) and 2
            // (dark) give false with changePtnIndex 1, the first dark one.
            for (int index = 0; index < Patterns.Count; index++)
            {
                if (!Patterns[index].DataUse)
                {
                    continue;
                }
                if (!Patterns[index].IsDark)
                {
                    isColored = true;
                }
                else if (darkIndex < 0)
                {
                    darkIndex = index;
                }
            }
            if (isColored && (darkIndex >= 0))
            {
                changePtnIndex = darkIndex;
                return false;
            }
            // True means the group can stay as it is because it has no colored used pattern or no
            // dark used pattern; changePtnIndex stays 0 in that case.
            return true;
        }
    }

    /// <summary>
    /// タイプ１グループ（１パターン）
    /// </summary>
    public class Mode2ItemType1 : Mode2Item
    {
        public Mode2Type1Item DataItem { get; set; }

        public override IReadOnlyList<Mode2TypeItem> Patterns
        {
            // A new one-element array is built on each read, so the view always reflects the
            // current DataItem.
            get { return new Mode2TypeItem[] { DataItem }; }
        }

        public bool CheckDefaultStatus()
        {
            int changePtnIndex;
            // With only one pattern, a group can't have both a colored and a dark used pattern, so
            // this returns true.
            return checkDarkPattern(out changePtnIndex);
        }
    }

    /// <summary>
    /// タイプ２グループ（点灯パターン、停止点灯パターン、サインカーブ）
    /// </summary>
    public class Mode2ItemType2 : Mode2Item
    {
        public Mode2ItemType2()
        {
            DataList = new List<Mode2Type2Item>();
            StopConditionData = new List<Mode2Type2Item>();
            // No sine-curve table is keyed by -1, so the palette lookups return null for it.
            SineCurveColorID = -1;
        }

        public List<Mode2Type2Item> DataList { get; set; }
        public List<Mode2Type2Item> StopConditionData { get; set; }
        public int SineCurveColorID { get; set; }
        public Constants.SineCurveCycle SineCurveCycle { get; set; }
        public bool DataUse { get; set; }

        /// <summary>
        /// 停止点灯パターンの再生（ConstantList.StopPatternList の添え字）
        /// </summary>
        public int StopPattern_val { get; set; }

        public override IReadOnlyList<Mode2TypeItem> Patterns
        {
            // List<T> implements IReadOnlyList<T>, and that interface is covariant, so the list
            // itself is returned without copying and changes to DataList show through.
            get { return DataList; }
        }

        public void ChildDataInsert(int index, Mode2Type2Item item)
        {
            // Inserting or removing changes Patterns directly, and the checks use the current
            // Count, not PatternCount.
            DataList.Insert(index, item);
        }

        public void ChildDataRemoveAt(int index)
        {
            DataList.RemoveAt(index);
        }

        public bool CheckDefaultStatus(out int changePtnIndex)
        {
            return checkDarkPattern(out changePtnIndex);
        }
    }

    /// <summary>
    /// タイプ３グループ（マルチ点灯パターン）
    /// </summary>
    public class Mode2ItemType3 : Mode2Item
    {
        public Mode2ItemType3()
        {
            DataList = new List<Mode2Type3Item>();
        }

        public List<Mode2Type3Item> DataList { get; set; }

        public override IReadOnlyList<Mode2TypeItem> Patterns
        {
            get { return DataList; }
        }

        public void ChildDataInsert(int index, Mode2Type3Item item)
        {
            DataList.Insert(index, item);
        }

        public void ChildDataRemoveAt(int index)
        {
            DataList.RemoveAt(index);
        }

        public bool CheckDefaultStatus(out int changePtnIndex)
        {
            return checkDarkPattern(out changePtnIndex);
        }
    }
}
