using System.Collections.Generic;
using System.Text.RegularExpressions;
using Autodesk.Revit.DB;

namespace Quavevia.Rm.RmDB.TabForms
{
    /// <summary>
    /// Цвет строки: составляющие и прозрачность
    /// </summary>
    public class ColorRGBA
    {
        public byte Red, Green, Blue, A;
    }

    /// <summary>
    /// Геометрические данные строки: её цвет по идентификатору цвета tC_Color вида R255G255B255 (A — непрозрачность, по умолчанию 255)
    /// </summary>
    public class ElGeomData
    {
        private readonly Element _element;

        public ElGeomData(Element element)
        {
            _element = element;
        }

        public ColorRGBA GetColor()
        {
            // Each component is 0-255 with optional leading zeros, so byte.Parse cannot overflow
            // and "R256" fails the match.
            const string component = @"0*(25[0-5]|2[0-4]\d|1?\d?\d)";
            // The pattern is anchored and case-sensitive, and a missing parameter becomes an empty
            // string that fails. For example, "R255G0B010" gives 255, 0, 10 with A 255.
            var m = Regex.Match(_element.LookupParameter("tC_Color")?.AsString() ?? "", $"^R{component}G{component}B{component}(?:A{component})?$");
            if (!m.Success)
                return new ColorRGBA();
            return new ColorRGBA
            {
                Red = byte.Parse(m.Groups[1].Value),
                Green = byte.Parse(m.Groups[2].Value),
                Blue = byte.Parse(m.Groups[3].Value),
                A = m.Groups[4].Success ? byte.Parse(m.Groups[4].Value) : (byte)255
            };
        }
    }

    /// <summary>
    /// Цвет таблицы цветов базы данных
    /// </summary>
    public class ColorCeilData
    {
        public byte red_3dmodel;
        public byte green_3dmodel;
        public byte blue_3dmodel;
        public string key_color;
        public bool visibility;

        /// <summary>
        /// Обновить цвет в таблице цветов: прежние цвета с тем же идентификатором заменяются этим
        /// </summary>
        /// <param name="isRemove">удалить цвет из таблицы</param>
        /// <param name="isVisible">показывать цвет</param>
        public void UpdateColor(bool isRemove = false, bool isVisible = true)
        {
            // This entry stays and the others with the same key go. It is not added if absent.
            ColColors.Colors.RemoveAll(c => c != this && c.key_color == key_color);
            if (isRemove)
                ColColors.Colors.Remove(this);
            // This can only turn visibility off, never back on.
            visibility = visibility && isVisible;
        }
    }

    /// <summary>
    /// Таблица цветов базы данных
    /// </summary>
    public static class ColColors
    {
        public static readonly List<ColorCeilData> Colors = new List<ColorCeilData>();

        public static void Append(ColorCeilData color)
        {
            // There is no duplicate check here; UpdateColor later collapses entries with the same
            // key.
            Colors.Add(color);
        }
    }
}
