/*
 * Column layouts for two grids, and row shapes for two query results. Each column class fills its
 * static Cols array in its constructor, so Cols stays null until an instance is created, and each
 * new instance replaces the array. The two layouts match except for the Title column header.
 * QryList carries only an id, a flag and a count; QryListP also carries two code strings.
 */
namespace CRM
{
    partial class frmMyCmp
    {
        // 付款條件 grid 欄位
        public class sdCCols
        {
            /// <summary>
            /// These constants are indexes into Cols, which has length 5, so they must stay
            /// distinct and within 0 to 4.
            /// </summary>
            public const int Id = 0;
            public const int Code = 1;
            public const int Title = 2;
            public const int Flag = 3;
            public const int RefCnt = 4;
            /// <summary>
            /// Static, so one array is shared by all instances; a reference taken earlier keeps
            /// pointing at the replaced array.
            /// </summary>
            public static sdControls.Col[] Cols { get; set; }

            public sdCCols()
            {
                Cols = new sdControls.Col[5];
                Cols[Id] = new sdControls.Col() { Title = "Id", Width = 0, type = EEFunction.cellType.Number };
                // The editable columns set isReadOnly to false explicitly, while the Id and RefCnt
                // columns leave it at its default.
                Cols[Code] = new sdControls.Col() { Title = "*代碼*", Width = 120, MaxLength = 20, type = EEFunction.cellType.TextCenter, isReadOnly = false };
                Cols[Title] = new sdControls.Col() { Title = "*付款條件*", Width = 300, MaxLength = 100, type = EEFunction.cellType.Text, isReadOnly = false };
                // A MaxLength of 1 allows a single character, matching the Y/N in the header.
                Cols[Flag] = new sdControls.Col() { Title = "使用(Y/N)", Width = 80, MaxLength = 1, type = EEFunction.cellType.TextCenter, isReadOnly = false };
                Cols[RefCnt] = new sdControls.Col() { Title = "客戶/供應商數", Width = 110, type = EEFunction.cellType.TextCenter };
            }
        }

        // 付款方式 grid 欄位
        public class sdCColsP
        {
            public const int Id = 0;
            public const int Code = 1;
            public const int Title = 2;
            public const int Flag = 3;
            public const int RefCnt = 4;
            /// <summary>
            /// This is a separate static from sdCCols.Cols, so the two grids never overwrite each
            /// other's layout.
            /// </summary>
            public static sdControls.Col[] Cols { get; set; }

            public sdCColsP()
            {
                Cols = new sdControls.Col[5];
                Cols[Id] = new sdControls.Col() { Title = "Id", Width = 0, type = EEFunction.cellType.Number };
                Cols[Code] = new sdControls.Col() { Title = "*代碼*", Width = 120, MaxLength = 20, type = EEFunction.cellType.TextCenter, isReadOnly = false };
                Cols[Title] = new sdControls.Col() { Title = "*付款方式*", Width = 300, MaxLength = 100, type = EEFunction.cellType.Text, isReadOnly = false };
                Cols[Flag] = new sdControls.Col() { Title = "使用(Y/N)", Width = 80, MaxLength = 1, type = EEFunction.cellType.TextCenter, isReadOnly = false };
                Cols[RefCnt] = new sdControls.Col() { Title = "客戶/供應商數", Width = 110, type = EEFunction.cellType.TextCenter };
            }
        }

        // D2CTerms 查詢結果
        public class QryList
        {
            public int termsId { get; set; }
            public string isUse { get; set; }
            public int refcnt { get; set; }
        }

        // D2CPayType 查詢結果
        public class QryListP
        {
            public int paytypeId { get; set; }
            public string paytypecode { get; set; }
            public string paytyped { get; set; }
            public string isUse { get; set; }
            public int refcnt { get; set; }
        }
    }

    // frmMyCmp._CodeInfo 的型別 (未使用其成員)
    public class CodeInfo
    {
    }
}
