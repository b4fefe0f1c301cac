using System;
using System.Linq;

namespace CalculationLib.MatrixAutoFill
{
    /// <summary>
    /// SourceValue, adress and its value of result testresult value in context
    /// </summary>
    [Serializable]
    public class SourceValue
    {
        /// <summary>
        /// constructor
        /// </summary>
        public SourceValue()
        { }

        /// <summary>
        /// Initializes a new instance of the SourceValue class.
        /// </summary>
        /// <param name="valueSource"></param>
        /// <param name="valueName"></param>
        /// <param name="mixName"></param>
        /// <param name="channelName"></param>
        /// <param name="idTestDetecting"></param>
        /// <param name="isVKO"></param>
        /// <param name="channelBinding1"></param>
        /// <param name="channelBinding2"></param>
        /// <param name="value"></param>
        /// <param name="enumValue"></param>
        /// <param name="stringValue"></param>
        public SourceValue(E_ValueSourceType valueSource, string valueName, string mixName, string channelName, Nullable<long> idTestDetecting, bool isVKO, string channelBinding1, string channelBinding2,
            ThreasholdResultValue value, string enumValue, string stringValue)
        {
            // Every argument is stored as given, without checks. The value field is nullable but
            // the parameter is not, so after this constructor Value always has a value; only the
            // parameterless constructor leaves it null.
            this.valueSource = valueSource;
            this.valueName = valueName;
            this.mixName = mixName;
            this.channelName = channelName;
            this.idTestDetecting = idTestDetecting;
            this.isVKO = isVKO;
            this.channelBinding1 = channelBinding1;
            this.channelBinding2 = channelBinding2;
            this.value = value;
            this.enumValue = enumValue;
            this.stringValue = stringValue;
        }


        /// <summary>
        /// These fields form the serialized state. With the parameterless constructor they all stay
        /// null, false or zero.
        /// </summary>
        E_ValueSourceType valueSource;
        string valueName;
        ThreasholdResultValue? value;
        string enumValue;
        string stringValue;
        string mixName;
        string channelName;
        Nullable<long> idTestDetecting;
        bool isVKO;
        string channelBinding1;
        string channelBinding2;

        /// <summary>
        /// Имя величины
        /// </summary>
        public string ValueName
        {
            // ValueName, MixName and ChannelName are none of them checked for null or emptiness.
            get { return valueName; }
            set { valueName = value; }
        }

        /// <summary>
        /// mixture name of mix pair
        /// </summary>
        public string MixName
        {
            get { return mixName; }
            set { mixName = value; }
        }

        /// <summary>
        /// The name of Measured value containing channel in ProcessedMeasuredValues
        /// </summary>
        public string ChannelName
        {
            get { return channelName; }
            set { channelName = value; }
        }

        /// <summary>
        /// True for VKO channels
        /// </summary>
        public bool IsVKO
        {
            // Stored separately from any ChannelInfo. Nothing here keeps IsVKO, the bindings and
            // ChannelName consistent with one.
            get { return isVKO; }
            set { isVKO = value; }
        }

        /// <summary>
        /// for control of the channel
        /// </summary>
        public string ChannelBinding1
        {
            get { return channelBinding1; }
            set { channelBinding1 = value; }
        }

        /// <summary>
        /// for control of the channel
        /// </summary>
        public string ChannelBinding2
        {
            get { return channelBinding2; }
            set { channelBinding2 = value; }
        }

        /// <summary>
        /// Value for each namespace from ValueSource
        /// </summary>
        public Nullable<ThreasholdResultValue> Value
        {
            get { return value; }
            // The field and the implicit parameter are both named value, so this. is required on
            // the left. Null is accepted.
            set { this.value = value; }
        }

        /// <summary>
        /// Поле хранит энумерационные значения.
        /// Редактируемые значения хранятся как enum.ToString
        /// </summary>
        public string EnumValue
        {
            // EnumValue, StringValue and Value are independent slots. Nothing here enforces that
            // only one of them is filled.
            get { return enumValue; }
            set { enumValue = value; }
        }

        /// <summary>
        /// Поле хранит строковые значения.
        /// Редактируемые значения хранятся как string.ToString
        /// </summary>
        public string StringValue
        {
            get { return stringValue; }
            set { stringValue = value; }
        }

        /// <summary>
        /// Value for each namespace from ValueSource
        /// </summary>
        public E_ValueSourceType ValueSource
        {
            get { return valueSource; }
            set { valueSource = value; }
        }

        /// <summary>
        /// IdTestDetecting for Value - id from table with channel properties (table TestDetecting)
        /// </summary>
        public Nullable<long> IdTestDetecting
        {
            get { return idTestDetecting; }
            set { idTestDetecting = value; }
        }
    }
}
