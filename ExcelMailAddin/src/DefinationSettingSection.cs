/*
 * Maps the attributes of one .NET configuration section onto typed properties: integer row and
 * column numbers for cells in an Excel workbook, on/off flags, and a few strings. Each setting is
 * described by a static ConfigurationProperty that fixes its attribute name, its type, its default
 * and whether it is required. The constructor puts every descriptor into a static collection, and
 * the Properties override hands that collection to the ConfigurationSection base class. Every
 * getter and setter then goes through the base class's string indexer using the same attribute
 * name. The descriptors and the collection are static, so all instances share them.
 */
using System.Text;
using System.Configuration;

namespace ExcelMailAddin
{
    /// <summary>
    /// 定義体保存領域
    /// </summary>
    public sealed class DefinationSettingSection : ConfigurationSection
    {
        /// <summary>
        /// プロパティコレクション
        /// </summary>
        private static ConfigurationPropertyCollection _properties;
        /// <summary>
        /// 不可視行を送信
        /// </summary>
        private static ConfigurationProperty _sendInvisibleRows = new ConfigurationProperty("SendInvisibleRows", typeof(bool), false, ConfigurationPropertyOptions.None);
        /// <summary>
        /// メール送信しない行明示設定
        /// </summary>
        private static ConfigurationProperty _sendJudgeByCell = new ConfigurationProperty("SendJudgeByCell", typeof(bool), false, ConfigurationPropertyOptions.None);
        /// <summary>
        /// メール送信する行明示設定
        /// </summary>
        private static ConfigurationProperty _doSend = new ConfigurationProperty("DoSend", typeof(bool), true, ConfigurationPropertyOptions.None);
        /// <summary>
        /// 共通添付のセル番号
        /// </summary>
        private static ConfigurationProperty _commonAttatchmentColumn = new ConfigurationProperty("CommonAttatchmentColumn", typeof(int), 3, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// 共通添付ファイル行
        /// </summary>
        private static ConfigurationProperty _commonAttatchmentRow = new ConfigurationProperty("CommonAttatchmentRow", typeof(int), 6, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// 添付のセル番号
        /// </summary>
        private static ConfigurationProperty _attatchmentColumn = new ConfigurationProperty("AttatchmentColumn", typeof(int), 3, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// BCCセル番号
        /// </summary>
        private static ConfigurationProperty _bccColumn = new ConfigurationProperty("BCCColumn", typeof(int), 11, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// CCのセル番号
        /// </summary>
        private static ConfigurationProperty _ccColumn = new ConfigurationProperty("CCColumn", typeof(int), 10, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// 本文のセル番号
        /// </summary>
        private static ConfigurationProperty _bodyColumn = new ConfigurationProperty("BodyColumn", typeof(int), 3, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// フロー制御パラメータのセル番号
        /// </summary>
        private static ConfigurationProperty _flowParameterColumn = new ConfigurationProperty("FlowParameterColumn", typeof(string), "C6", ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// 実行結果のセル番号
        /// </summary>
        private static ConfigurationProperty _resultColumn = new ConfigurationProperty("ResultColumn", typeof(int), 3, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// Toのセル番号
        /// </summary>
        private static ConfigurationProperty _toColumn = new ConfigurationProperty("TOColumn", typeof(int), 9, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// 送信しない判定文字列
        /// </summary>
        private static ConfigurationProperty _notSendChar = new ConfigurationProperty("NotSendChar", typeof(string), "", ConfigurationPropertyOptions.None);
        /// <summary>
        /// 件名のセル番号
        /// </summary>
        private static ConfigurationProperty _subjectColumn = new ConfigurationProperty("SubjectColumn", typeof(int), 3, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// 送信判定の列
        /// </summary>
        private static ConfigurationProperty _sendObjectJudgeColumn = new ConfigurationProperty("SendObjectJudgeColumn", typeof(int), 5, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// 送信文字列
        /// </summary>
        private static ConfigurationProperty _sendChar = new ConfigurationProperty("SendChar", typeof(string), "", ConfigurationPropertyOptions.None);
        /// <summary>
        /// タイトル行
        /// </summary>
        private static ConfigurationProperty _titleRow = new ConfigurationProperty("TitleRow", typeof(int), 6, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// 本文の行番号
        /// </summary>
        private static ConfigurationProperty _bodyRow = new ConfigurationProperty("BodyRow", typeof(int), 4, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// 件名の行番号
        /// </summary>
        private static ConfigurationProperty _subjectRow = new ConfigurationProperty("SubjectRow", typeof(int), 2, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// 処理対象シート
        /// </summary>
        private static ConfigurationProperty _contentSheet = new ConfigurationProperty("ContentSheet", typeof(string), "", ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// エクセルファイル名先頭文字列
        /// </summary>
        private static ConfigurationProperty _excelFileName = new ConfigurationProperty("ExcelFileName", typeof(string), "", ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// エラー行に到達したら停止
        /// </summary>
        private static ConfigurationProperty _stopAtErrorRow = new ConfigurationProperty("StopAtErrorRow", typeof(bool), true, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// デフォルト定義体
        /// </summary>
        private static ConfigurationProperty _isDefaultDefination = new ConfigurationProperty("IsDefaultDefination", typeof(bool), false, ConfigurationPropertyOptions.None);
        /// <summary>
        /// 添付ファイル暗号化
        /// </summary>
        private static ConfigurationProperty _compressAttatchment = new ConfigurationProperty("CompressAttatchment", typeof(bool), true, ConfigurationPropertyOptions.None);
        /// <summary>
        /// 暗号化パスワードのセル
        /// </summary>
        private static ConfigurationProperty _passwordColumn = new ConfigurationProperty("PasswordColumn", typeof(int), 14, ConfigurationPropertyOptions.None);
        /// <summary>
        /// 相手に返信
        /// </summary>
        private static ConfigurationProperty _replyToOther = new ConfigurationProperty("ReplyToOther", typeof(bool), false, ConfigurationPropertyOptions.None);
        /// <summary>
        /// 返信先のセル
        /// </summary>
        private static ConfigurationProperty _replyToColumn = new ConfigurationProperty("ReplyToColumn", typeof(int), 0, ConfigurationPropertyOptions.None);
        /// <summary>
        /// 優先度のセル
        /// </summary>
        private static ConfigurationProperty _priorityColumn = new ConfigurationProperty("PriorityColumn", typeof(int), 16, ConfigurationPropertyOptions.None);
        /// <summary>
        /// 暗号化パスワードが必要か
        /// </summary>
        private static ConfigurationProperty _needPassword = new ConfigurationProperty("NeedPassword", typeof(bool), false, ConfigurationPropertyOptions.None);
        /// <summary>
        /// 暗号化ファイル名のセル
        /// </summary>
        private static ConfigurationProperty _compressFileNameColumn = new ConfigurationProperty("CompressFileNameColumn", typeof(int), 13, ConfigurationPropertyOptions.None);
        /// <summary>
        /// メール本文のシート名の列番号
        /// </summary>
        private static ConfigurationProperty _mailBodySheetNameColumn = new ConfigurationProperty("MailBodySheetNameColumn", typeof(int), 0, ConfigurationPropertyOptions.None);
        /// <summary>
        /// テキストファイルの文字コード
        /// </summary>
        private static ConfigurationProperty _encoding = new ConfigurationProperty("Encoding", typeof(string), "", ConfigurationPropertyOptions.None);
        /// <summary>
        /// zipファイルの文字コード
        /// </summary>
        private static ConfigurationProperty _zipEncoding = new ConfigurationProperty("ZipEncoding", typeof(string), "", ConfigurationPropertyOptions.None);
        /// <summary>
        /// 件名上のエラー内容を出力するセル番号
        /// </summary>
        private static ConfigurationProperty _errorContentColumn = new ConfigurationProperty("ErrorContentColumn", typeof(int), 4, ConfigurationPropertyOptions.IsRequired);
        /// <summary>
        /// 開封確認のセル番号
        /// </summary>
        private static ConfigurationProperty _dispositionNotificationToColumn = new ConfigurationProperty("DispositionNotificationToColumn", typeof(int), 17, ConfigurationPropertyOptions.None);

        /// <summary>
        /// 本文の行番号を取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public int BodyRow
        {
            // The base indexer looks up "BodyRow" in the collection returned by Properties. It
            // returns the configured value, or the descriptor's default of 4 when the attribute is
            // absent, and the cast unboxes that to int.
            get { return (int)this["BodyRow"]; }
            // The value is stored under the same key. The string must match the name in the static
            // descriptor exactly, because lookup is by name and a misspelt key would not reach the
            // BodyRow entry.
            set { this["BodyRow"] = value; }
        }
        /// <summary>
        /// 件名の行番号を取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public int SubjectRow
        {
            // Defaults to row 2 and is required, so a loaded section has to state it explicitly.
            get { return (int)this["SubjectRow"]; }
            set { this["SubjectRow"] = value; }
        }
        /// <summary>
        /// 処理対象シートを取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public string ContentSheet
        {
            // The ContentSheet descriptor is marked IsRequired, so loading a section that omits
            // this attribute raises a configuration error instead of falling back to the declared
            // default.
            get { return (string)this["ContentSheet"]; }
            set { this["ContentSheet"] = value; }
        }
        /// <summary>
        /// エクセルファイル名先頭文字列を取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public string ExcelFileName
        {
            // Also required and typed string, so the value is returned exactly as written in the
            // attribute, with no conversion.
            get { return (string)this["ExcelFileName"]; }
            set { this["ExcelFileName"] = value; }
        }
        /// <summary>
        /// エラー行に到達したら停止を取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public bool StopAtErrorRow
        {
            // Required, with a default of true. The default only shows for a section built in
            // code, because a section read from a file must supply the attribute.
            get { return (bool)this["StopAtErrorRow"]; }
            set { this["StopAtErrorRow"] = value; }
        }
        /// <summary>
        /// デフォルト定義体かを取得または設定します
        /// </summary>
        public bool IsDefaultDefination
        {
            // Optional with a default of false, so a section without this attribute reads as
            // false.
            get { return (bool)this["IsDefaultDefination"]; }
            set { this["IsDefaultDefination"] = value; }
        }
        /// <summary>
        /// 添付のセル番号を取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public int AttatchmentColumn
        {
            // Required, default column 3; several other column settings share that default.
            get { return (int)this["AttatchmentColumn"]; }
            set { this["AttatchmentColumn"] = value; }
        }
        /// <summary>
        /// テキストファイルの文字コードを取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public string Encoding
        {
            // An optional string returned as written in the configuration; this class does not
            // turn it into an encoding object.
            get { return (string)this["Encoding"]; }
            set { this["Encoding"] = value; }
        }
        /// <summary>
        /// 添付zipの文字コードを取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public string ZipEncoding
        {
            // Kept separate from Encoding, so the two can hold different values; also optional and
            // returned unconverted.
            get { return (string)this["ZipEncoding"]; }
            set { this["ZipEncoding"] = value; }
        }
        /// <summary>
        /// 優先度のセル番号を取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public int PriorityColumn
        {
            // Optional, default column 16. The default sits after those of the password column
            // (14) and the compressed-file-name column (13).
            get { return (int)this["PriorityColumn"]; }
            set { this["PriorityColumn"] = value; }
        }
        /// <summary>
        /// 相手に返信するかを取得または設定します
        /// </summary>
        public bool ReplyToOther
        {
            // Optional flag with a default of false.
            get { return (bool)this["ReplyToOther"]; }
            set { this["ReplyToOther"] = value; }
        }
        /// <summary>
        /// 返信先のセル番号を取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public int ReplyToColumn
        {
            // Optional with a default of 0, so when the attribute is absent the getter returns 0
            // rather than a column of 1 or more.
            get { return (int)this["ReplyToColumn"]; }
            set { this["ReplyToColumn"] = value; }
        }
        /// <summary>
        /// 添付ファイルを暗号化するかを取得または設定します
        /// </summary>
        public bool CompressAttatchment
        {
            // Optional, but defaults to true. A section without this attribute therefore reads as
            // true, unlike most other flags here.
            get { return (bool)this["CompressAttatchment"]; }
            set { this["CompressAttatchment"] = value; }
        }
        /// <summary>
        /// パスワードのセルを取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public int PasswordColumn
        {
            // Optional, default column 14.
            get { return (int)this["PasswordColumn"]; }
            set { this["PasswordColumn"] = value; }
        }
        /// <summary>
        /// パスワードが必要かを取得または設定します
        /// </summary>
        public bool NeedPassword
        {
            // Optional flag with a default of false. It is independent of CompressAttatchment, so
            // any combination of the two can be configured.
            get { return (bool)this["NeedPassword"]; }
            set { this["NeedPassword"] = value; }
        }
        /// <summary>
        /// MailBodyシート名のセル番号を取得または設定します
        /// </summary>
        public int MailBodySheetNameColumn
        {
            // Optional with a default of 0, the same as ReplyToColumn, so an absent attribute
            // reads as 0.
            get { return (int)this["MailBodySheetNameColumn"]; }
            set { this["MailBodySheetNameColumn"] = value; }
        }
        /// <summary>
        /// 暗号化ファイル名のセルを取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public int CompressFileNameColumn
        {
            // Optional, default column 13.
            get { return (int)this["CompressFileNameColumn"]; }
            set { this["CompressFileNameColumn"] = value; }
        }
        /// <summary>
        /// 開封確認のセル番号を取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public int DispositionNotificationToColumn
        {
            // Optional, default column 17, the highest default column among these settings.
            get { return (int)this["DispositionNotificationToColumn"]; }
            set { this["DispositionNotificationToColumn"] = value; }
        }
        /// <summary>
        /// 件名上のエラー内容を出力するセル番号を取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public int ErrorContentColumn
        {
            // Required, default column 4. The value is read from its own attribute, separate from
            // ResultColumn.
            get { return (int)this["ErrorContentColumn"]; }
            set { this["ErrorContentColumn"] = value; }
        }
        /// <summary>
        /// 送信対象の列のセル番号を取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public int SendObjectJudgeColumn
        {
            // Required, default column 5.
            get { return (int)this["SendObjectJudgeColumn"]; }
            set { this["SendObjectJudgeColumn"] = value; }
        }
        /// <summary>
        /// 送信文字列設定
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public string SendChar
        {
            // An optional string returned as written in the attribute.
            get { return (string)this["SendChar"]; }
            set { this["SendChar"] = value; }
        }
        /// <summary>
        /// 送信しない判定文字列を取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public string NotSendChar
        {
            // An optional string kept separate from SendChar, so the two can be set to different
            // text.
            get { return (string)this["NotSendChar"]; }
            set { this["NotSendChar"] = value; }
        }
        /// <summary>
        /// プロパティ コレクションを取得します。
        /// </summary>
        protected override ConfigurationPropertyCollection Properties
        {
            // The base class resolves every indexer key through this collection, and also matches
            // the section's attributes against it when loading. It must therefore hold every
            // descriptor before any property is used. The returned collection is the static field,
            // which is the one built by the most recent constructor call.
            get { return _properties; }
        }
        /// <summary>
        /// Fills the descriptor collection that Properties returns. The collection must be filled
        /// here, before the base class reads any attribute.
        /// </summary>
        public DefinationSettingSection()
        {
            // A new collection is created on each construction and assigned to the shared static
            // field. The descriptors added are the same static objects every time, so every
            // instance ends up with identical definitions.
            _properties = new ConfigurationPropertyCollection();
            // Each static descriptor declared above is added from here on. A descriptor left out
            // would be unknown to the indexer, so its property's getter would not find it.
            _properties.Add(_sendInvisibleRows);
            _properties.Add(_sendJudgeByCell);
            _properties.Add(_doSend);
            _properties.Add(_commonAttatchmentColumn);
            _properties.Add(_commonAttatchmentRow);
            _properties.Add(_attatchmentColumn);
            _properties.Add(_bccColumn);
            _properties.Add(_ccColumn);
            _properties.Add(_bodyColumn);
            _properties.Add(_flowParameterColumn);
            _properties.Add(_resultColumn);
            // Added here, between the result and To settings, although it is declared near the
            // end. Order in the collection does not matter, because lookup is by name.
            _properties.Add(_errorContentColumn);
            _properties.Add(_toColumn);
            _properties.Add(_notSendChar);
            _properties.Add(_subjectColumn);
            _properties.Add(_sendObjectJudgeColumn);
            _properties.Add(_sendChar);
            _properties.Add(_titleRow);
            _properties.Add(_bodyRow);
            _properties.Add(_subjectRow);
            // Together with ExcelFileName below, this adds the two required string settings.
            _properties.Add(_contentSheet);
            _properties.Add(_excelFileName);
            _properties.Add(_stopAtErrorRow);
            _properties.Add(_isDefaultDefination);
            _properties.Add(_encoding);
            _properties.Add(_zipEncoding);
            _properties.Add(_priorityColumn);
            _properties.Add(_replyToOther);
            _properties.Add(_replyToColumn);
            _properties.Add(_compressAttatchment);
            _properties.Add(_passwordColumn);
            _properties.Add(_needPassword);
            _properties.Add(_mailBodySheetNameColumn);
            _properties.Add(_compressFileNameColumn);
            // The last descriptor added. A new setting needs its own static descriptor, an Add
            // line here and a property that uses the matching name in the indexer.
            _properties.Add(_dispositionNotificationToColumn);
        }
        /// <summary>
        /// 不可視行を送信
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public bool SendInvisibleRows
        {
            // Optional flag with a default of false.
            get { return (bool)this["SendInvisibleRows"]; }
            set { this["SendInvisibleRows"] = value; }
        }
        /// <summary>
        /// 送信しない行明示設定
        /// </summary>
        public bool DoNotSend
        {
            // This property reads and writes the attribute named SendJudgeByCell, not one named
            // DoNotSend. A configuration file must therefore use SendJudgeByCell to set it. The
            // default is false.
            get { return (bool)this["SendJudgeByCell"]; }
            set { this["SendJudgeByCell"] = value; }
        }
        /// <summary>
        /// 送信する行明示設定
        /// </summary>
        public bool DoSend
        {
            // Optional with a default of true. A section with neither this attribute nor
            // SendJudgeByCell therefore reads DoSend as true and DoNotSend as false.
            get { return (bool)this["DoSend"]; }
            set { this["DoSend"] = value; }
        }
        /// <summary>
        /// 共通添付のセル番号を取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public int CommonAttatchmentColumn
        {
            // Required, default column 3. Together with CommonAttatchmentRow's default of 6, the
            // default pair is row 6, column 3.
            get { return (int)this["CommonAttatchmentColumn"]; }
            set { this["CommonAttatchmentColumn"] = value; }
        }
        /// <summary>
        /// 共通添付ファイル行を取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public int CommonAttatchmentRow
        {
            // Required, default row 6, the same default as TitleRow.
            get { return (int)this["CommonAttatchmentRow"]; }
            set { this["CommonAttatchmentRow"] = value; }
        }
        /// <summary>
        /// Toのセル番号を取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public int TOColumn
        {
            // The attribute key is spelt "TOColumn" with a capital O. It defaults to column 9, and
            // the defaults for CC (10) and BCC (11) follow it, so the three recipient columns are
            // consecutive by default.
            get { return (int)this["TOColumn"]; }
            set { this["TOColumn"] = value; }
        }
        /// <summary>
        /// CCのセル番号を取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public int CCColumn
        {
            // Required, default column 10.
            get { return (int)this["CCColumn"]; }
            set { this["CCColumn"] = value; }
        }
        /// <summary>
        /// BCCセル番号を取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public int BCCColumn
        {
            // The attribute key is "BCCColumn", all capitals. It is required, with a default of
            // column 11.
            get { return (int)this["BCCColumn"]; }
            set { this["BCCColumn"] = value; }
        }
        /// <summary>
        /// 本文のセル番号を取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public int BodyColumn
        {
            // Required, default column 3, the same default as SubjectColumn. The two are told
            // apart only by their row settings, BodyRow (default 4) and SubjectRow (default 2).
            get { return (int)this["BodyColumn"]; }
            set { this["BodyColumn"] = value; }
        }
        /// <summary>
        /// 件名のセル番号を取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public int SubjectColumn
        {
            // Required, default column 3.
            get { return (int)this["SubjectColumn"]; }
            set { this["SubjectColumn"] = value; }
        }
        /// <summary>
        /// 実行結果のセル番号を取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public int ResultColumn
        {
            // Required, default column 3.
            get { return (int)this["ResultColumn"]; }
            set { this["ResultColumn"] = value; }
        }
        /// <summary>
        /// フロー制御パラメータのセル番号を取得または設定します
        /// </summary>
        public string FlowParameterColumn
        {
            // Typed string rather than int, so it can hold a value like its default "C6". No
            // conversion is applied on read.
            get { return (string)this["FlowParameterColumn"]; }
            set { this["FlowParameterColumn"] = value; }
        }
        /// <summary>
        /// タイトル行を取得または設定します
        /// </summary>
        [IntegerValidator(MinValue = 1, MaxValue = 65535)]
        public int TitleRow
        {
            // Required, default row 6. The value is read independently of CommonAttatchmentRow,
            // although both default to 6.
            get { return (int)this["TitleRow"]; }
            set { this["TitleRow"] = value; }
        }
    }
}
