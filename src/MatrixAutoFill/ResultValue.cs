using System;

namespace CalculationLib.MatrixAutoFill
{
    /// <summary>
    /// Class with two result value strings and one enum value type
    /// </summary>
    [Serializable]
    public class ResultValue
    {
        /// <summary>
        /// инициализация простая
        /// </summary>
        /// <param name="value1"></param>
        /// <param name="value2"></param>
        /// <param name="resultType"></param>
        /// <param name="errorComment1"></param>
        /// <param name="errorComment2"></param>
        public ResultValue(string value1, string value2, E_ResultCorrectnessType resultType, string errorComment1, string errorComment2)
        {
            // This is the only constructor, so every instance starts from these five arguments,
            // stored as given. Nothing ties the error comments to ResultType.
            this.value1 = value1;
            this.value2 = value2;
            this.resultType = resultType;
            this.errorComment1 = errorComment1;
            this.errorComment2 = errorComment2;
        }

        /// <summary>
        /// Field initializers run before the constructor body, which overwrites all of them, so the
        /// stored values always come from the arguments.
        /// </summary>
        string value1 = null;
        string value2 = null;
        E_ResultCorrectnessType resultType;
        string errorComment1 = null;
        string errorComment2 = null;

        /// <summary>
        /// value 1
        /// </summary>
        public string Value1
        {
            get { return value1; }
            set { value1 = value; }
        }

        /// <summary>
        /// value 2
        /// </summary>
        public string Value2
        {
            get { return value2; }
            set { value2 = value; }
        }

        /// <summary>
        /// Тип результата выполнения IEndResultProcessor-а.
        /// </summary>
        public E_ResultCorrectnessType ResultType
        {
            // Mutable after construction. Changing it leaves the values and comments untouched.
            get { return resultType; }
            set { resultType = value; }
        }

        /// <summary>
        /// Сообщение об ошибке.
        /// </summary>
        public string ErrorComment1
        {
            get { return errorComment1; }
            set { errorComment1 = value; }
        }

        /// <summary>
        /// Сообщение об ошибке.
        /// </summary>
        public string ErrorComment2
        {
            get { return errorComment2; }
            set { errorComment2 = value; }
        }
    }
}
