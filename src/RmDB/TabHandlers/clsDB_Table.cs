using System;
using Autodesk.Revit.DB;

namespace Quavevia.Rm.Item.Data
{
    /// <summary>
    /// Строка таблицы базы данных помещений
    /// </summary>
    public class DBItem
    {
        public ElementId Id;
        /// <summary> Ключ строки </summary>
        public string Name;
        /// <summary> ID строки </summary>
        public object Tag;
        /// <summary> Цвет или путь к иконке </summary>
        public string Icon;
        /// <summary> Тип ID ведомости {iff, calc, manual} </summary>
        public string Assertion;
        /// <summary> Шаблон замены для вывода </summary>
        public string Template;
        /// <summary> Сортировать элементы по шаблону замены </summary>
        public bool OutTemplate;
    }

    /// <summary>
    /// Таблица базы данных помещений: строка - ключевой элемент модели, её поля - его параметры
    /// </summary>
    public class clsDB_Table : IDisposable
    {
        /// <summary> Параметр ID строки </summary>
        protected virtual string TagParameter => "tS_ID";

        /// <summary>
        /// Строка ключевого элемента; null, если у элемента её нет
        /// </summary>
        public DBItem findElement(Element element)
        {
            Parameter key = element?.LookupParameter("kS_Name");
            if (key == null)
                return null;
            return new DBItem
            {
                Id = element.Id,
                Name = key.AsString(),
                Tag = element.LookupParameter(TagParameter)?.AsString(),
                Icon = element.LookupParameter("tI_Icon")?.AsString(),
                Assertion = element.LookupParameter("tA_Assertion")?.AsString(),
                Template = element.LookupParameter("tT_Template")?.AsString(),
                OutTemplate = element.LookupParameter("tO_OutTemplate")?.AsInteger() == 1
            };
        }

        public void Dispose()
        {
        }
    }

    public class clsDB_Position : clsDB_Table { }

    public class clsDB_SubPosition : clsDB_Table { }

    public class clsDB_Type : clsDB_Table { }
}
