namespace Scada.Server.Modules.ModAutoControl.Config
{
    /// <summary>
    /// Режим редактирования команды
    /// </summary>
    internal enum CommandEditMode
    {
        /// <summary>
        /// Числовая
        /// </summary>
        Num,
        /// <summary>
        /// Строковая
        /// </summary>
        Str,
        /// <summary>
        /// Hex-команда
        /// </summary>
        Hex
    }

    /// <summary>
    /// Логический оператор
    /// </summary>
    internal enum LogicalOperator
    {
        /// <summary>
        /// Нет
        /// </summary>
        None,
        /// <summary>
        /// И
        /// </summary>
        And,
        /// <summary>
        /// ИЛИ
        /// </summary>
        Or
    }

    /// <summary>
    /// Режим времени
    /// </summary>
    internal enum TimeMode
    {
        /// <summary>
        /// Каждый день
        /// </summary>
        EveryDay,
        /// <summary>
        /// Дни недели
        /// </summary>
        DaysOfWeek,
        /// <summary>
        /// Дни месяца
        /// </summary>
        DaysOfMonth,
        /// <summary>
        /// Даты
        /// </summary>
        Dates
    }

    /// <summary>
    /// Числовой оператор сравнения
    /// </summary>
    internal enum NumCompareOperator
    {
        /// <summary>
        /// Равно
        /// </summary>
        Equal,
        /// <summary>
        /// Не равно
        /// </summary>
        NotEqual,
        /// <summary>
        /// Меньше
        /// </summary>
        LessThan,
        /// <summary>
        /// Меньше или равно
        /// </summary>
        LessThanEqual,
        /// <summary>
        /// Больше
        /// </summary>
        GreaterThan,
        /// <summary>
        /// Больше или равно
        /// </summary>
        GreaterThanEqual
    }

    /// <summary>
    /// Строковый оператор сравнения
    /// </summary>
    internal enum StrCompareOperator
    {
        /// <summary>
        /// Нет
        /// </summary>
        None,
        /// <summary>
        /// Совпадает
        /// </summary>
        Equal,
        /// <summary>
        /// Содержит
        /// </summary>
        Contains
    }

    /// <summary>
    /// Определяет с состоянением блока
    /// </summary>
    internal interface IStatefulTriggerConfig
    {
        /// <summary>
        /// The interface exposes these values read-only; code that works through it cannot change
        /// them.
        /// </summary>
        int Delay { get; }
        /// <summary>
        /// Unit and allowed range are not set here; each implementing trigger config defines its
        /// own.
        /// </summary>
        int Repeat { get; }
        int RepeatCnt { get; }
    }
}
