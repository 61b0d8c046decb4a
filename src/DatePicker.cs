using System;
using System.Windows.Forms;

namespace Phone
{
    /// <summary>
    /// поле даты, которому, как в .NET, присваивают Text с датой в любом виде ("10.12.2026 0:00:00"),
    /// а пустой Text снимает отметку (Checked = false), и чей Text читается и у закрытого окна:
    /// Mono разбирает Text только в формате самого поля и без окна возвращает пустую строку
    /// </summary>
    public class DatePicker : DateTimePicker
    {
        public override string Text
        {
            get
            {
                switch (Format)
                {
                    case DateTimePickerFormat.Long: return Value.ToLongDateString();
                    case DateTimePickerFormat.Time: return Value.ToLongTimeString();
                    case DateTimePickerFormat.Custom: return Value.ToString(CustomFormat);
                    default: return Value.ToShortDateString();
                }
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    Value = DateTime.Now;
                    Checked = false;
                }
                else
                {
                    Value = DateTime.Parse(value);
                    Checked = true;
                }
            }
        }
    }
}
