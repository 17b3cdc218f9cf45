namespace Quavevia_Tools_2019.RM
{
    /// <summary> Строки базы данных помещений </summary>
    public class DBStr
    {
        /// <summary> Стоп-символ: элемент с такой маркой или именем типа в списки не попадает </summary>
        public const string Str_StopSymbol = "-";
        /// <summary> Параметр ключевого элемента: откуда берутся связи; его значение "из помещения" </summary>
        public const string Str_FROM_ROOM = "FROM_ROOM";
        /// <summary> Параметры ключевого элемента со связанными id через точку с запятой </summary>
        public const string Str_TO_ONE_ELEMENT = "TO_ONE_ELEMENT";
        /// <summary>
        /// Uses the same semicolon-separated id format, for relations that have several elements.
        /// </summary>
        public const string Str_TO_MANY_ELEMENT = "TO_MANY_ELEMENT";
        /// <summary>
        /// Separator between the ids in the TO_ONE_ELEMENT and TO_MANY_ELEMENT values.
        /// </summary>
        public const string Str_semicolon = ";";
    }
}

namespace Quavevia.Rm.McRm.Forms.Database.RmDB
{
    /// <summary>
    /// Inherits the constants, so both class names refer to the same values.
    /// </summary>
    class DBStr : Quavevia_Tools_2019.RM.DBStr { }
}
