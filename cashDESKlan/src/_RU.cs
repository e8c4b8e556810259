/*
 * Supplies the Russian-language text for the Language base class. Each override maps an integer id
 * to one fixed string within its own category, such as titles, buttons, labels, menus, prompts,
 * setup steps and error texts. Lookups are plain switch statements, so calls need no order and
 * keep no state between them. The only fields are seven read-only arrays of licence feature lines,
 * which LicFunction hands out. An id with no case falls to a default: most methods return a marker
 * framed by exclamation marks, LicFunction returns null, and ErrorText puts the unknown id into
 * its marker. Many texts are composite format strings whose {n} placeholders stay literal until
 * formatted with arguments.
 */
using System;

namespace cashDESKlan
{
	/// <summary>
	/// Each lookup has its own id space, so one number means different things in different methods.
	/// For example, id 1 gives "Информация" from Title but "&amp;Да" from Button. A text is changed
	/// by editing its case here. Adding a new id needs a new case, or callers get the default
	/// marker. Two labels with the same value in one switch do not compile, so each method can hold
	/// each id only once.
	/// </summary>
	class _RU : Language
	{
		/// <summary>
		/// Lines returned by LicFunction for id 1. Every entry starts with "+ " as part of the text
		/// itself. The array is created once per instance, when the field initialisers run, and is
		/// never rebuilt.
		/// </summary>
		private readonly string[] LIC_ESSENTIAL = new string[] {
				"+ Общие функции",
				"+ Стандартная статистика"
			};

		/// <summary>
		/// Lines returned by LicFunction for id 2. Its five entries are displayed in the order they
		/// appear here.
		/// </summary>
		private readonly string[] LIC_PROFESSIONAL = new string[] {
				"+ Расширенные настрйки",
				"+ Расширенные функции",
				"+ Вся статистика",
				"+ Управление филиалом",
				"+ Система изменения цен"
			};

		/// <summary>
		/// Lines returned by LicFunction for id 3. They use the same leading "+ " form as the other
		/// feature arrays.
		/// </summary>
		private readonly string[] LIC_FEATURES = new string[] {
				"+ Пул / управление клиентами",
				"+ Статистика клиентов",
				"+ Управление сертификатами",
				"+ Бонификация / скидки"
			};

		/// <summary>
		/// Lines returned by LicFunction for id 4. This is a one-element array, so a caller that
		/// loops over it gets a single line.
		/// </summary>
		private readonly string[] LIC_ADMIN_CLIENT = new string[] {
				"+ Дополнительный административный клиент"
			};

		/// <summary>
		/// Lines returned by LicFunction for id 5. Its first entry has the same text as the first
		/// entry of the id 6 and id 7 arrays, but each is a separate array. Editing the text in one
		/// field leaves the other two unchanged.
		/// </summary>
		private readonly string[] LIC_FRISEUR_MODUL = new string[] {
				"+ Предв. определенные товары/группы",
				"+ Адаптированные прейскуранты",
				"+ Подробная статистика клиентов",
				"+ Расширенные функции"
			};

		/// <summary>
		/// Lines returned by LicFunction for id 6, with three entries.
		/// </summary>
		private readonly string[] LIC_GASTRO_MODUL = new string[] {
				"+ Предв. определенные товары/группы",
				"+ Схема стола",
				"+ Резервирование"
			};

		/// <summary>
		/// Lines returned by LicFunction for id 7, with three entries.
		/// </summary>
		private readonly string[] LIC_WASH_MODUL = new string[] {
				"+ Предв. определенные товары/группы",
				"+ Квитанцию для получения заказа",
				"+ Cрок"
			};

		/// <summary>
		/// Selects one of the seven feature arrays by id, from 1 to 7 in field order. The caller
		/// receives the field's own array object, not a copy. Any change a caller makes to its
		/// elements is therefore seen by every later call on this instance.
		/// </summary>
		protected override string[] LicFunction(int id)
		{
			switch (id) {
				case 1: return LIC_ESSENTIAL;
				case 2: return LIC_PROFESSIONAL;
				case 3: return LIC_FEATURES;
				case 4: return LIC_ADMIN_CLIENT;
				case 5: return LIC_FRISEUR_MODUL;
				case 6: return LIC_GASTRO_MODUL;
				case 7: return LIC_WASH_MODUL;
				// Unlike every other lookup here, an unknown id gives null rather than a marker
				// string. LicFunction(0) and LicFunction(8) both return null, so a caller that
				// iterates the result must check for null first.
				default: return null;
			}
		}

		/// <summary>
		/// Covers ids 1 through 54 without gaps. Title(3) returns "Ошибка", and Title(55) falls to
		/// the default marker.
		/// </summary>
		protected override string Title(int id)
		{
			switch (id) {
				case 1: return "Информация";
				case 2: return "Предупреждение";
				case 3: return "Ошибка";
				case 4: return "Вопрос";
				case 5: return "Контрольный вопрос";
				case 6: return "Регистрация";
				case 7: return "Новая учетная запись";
				case 8: return "Изменить пароль";
				case 9: return "Управление сотрудниками";
				case 10: return "Управление учетными записями пользователей";
				case 11: return "Административное приложение cashDESK";
				case 12: return "Управление филиалом";
				case 13: return "Создать новый объект";
				case 14: return "Редактировать объект";
				case 15: return "Управление кассами";
				case 16: return "Управление налоговыми ставками";
				case 17: return "Управление залоговой тарой";
				case 18: return "Перечень касс";
				case 19: return "Перечень продуктов";
				case 20: return "Управление группами продуктов";
				case 21: return "Управление продуктами";
				case 22: return "Избранное";
				case 23: return "Управление лицензиями";
				case 24: return "Сеансы работы касс";
				case 25: return "Настройки";
				case 26: return "Разменные деньги";
				case 27: return "Открытые счета";
				case 28: return "Оплата наличными";
				case 29: return "Оплата картами";
				case 30: return "Итог по кассам";
				case 31: return "Частичный итог по кассам";
				case 32: return "Резервное копирование / восстановление базы данных";
				case 33: return "Сообщения об опасности";
				case 34: return "Дневной итог";
				case 35: return "Распечатать отчет";
				case 36: return "Открыть файл";
				case 37: return "Поиск";
				case 38: return "Чеки";
				case 39: return "Сообщения";
				case 40: return "Возврат / сторно";
				case 41: return "Загрузить данные клиента";
				case 42: return "Управление сертификатами";
				case 43: return "Управление подписями";
				case 44: return "Информация о кассе";
				case 45: return "Управление единицами измерениями";
				case 46: return "Разделить чек";
				case 47: return "Объединить чеки";
				case 48: return "Настройки сервера";
				case 49: return "Модуль для парикмахерских";
				case 50: return "Управление заказами";
				case 51: return "Бланк чека";
				case 52: return "Информация о столе";
				case 53: return "Администрация";
				case 54: return "Архивы";
				// The marker "!!! нет информации !!!" is the shared default of most lookups here.
				// It is an ordinary string, so a missing id shows up as visible text instead of
				// throwing or returning null.
				default: return "!!! нет информации !!!";
			}
		}

		/// <summary>
		/// Defines ids 1 to 15 and 50 to 52. Every id from 16 to 49 falls to the default marker.
		/// For example, HeaderTitle(20) returns "!!! нет информации !!!".
		/// </summary>
		protected override string HeaderTitle(int id)
		{
			switch (id) {
				case 1: return "Создать / отредактировать учетную запись пользователя";
				case 2: return "Общие настройки";
				case 3: return "Настройки отображения";
				case 4: return "Настройки разменных денег";
				case 5: return "Настройки базы данных";
				case 6: return "Настройки касс";
				case 7: return "Настройки сертификатов";
				case 8: return "Обзор сертификатов";
				case 9: return "Ввод код сертификата.";
				case 10: return "Неверный код сертификата.";
				case 11: return "Срок действия сертификата уже истек.";
				case 12: return "Сертификат был уже использован.";
				case 13: return "Сертификат может быть использован.";
				case 14: return "Касса была деактивирована";
				case 15: return "Настройки электронной почты";
				// The 50-range entries read as short event headings ("Неверная регистрация",
				// "Нарушение связи"). HeaderDesc holds longer templates under the same numbers 50
				// and 51.
				case 50: return "Неверная регистрация";
				case 51: return "Нарушение связи";
				case 52: return "cashDESK - перезапуск";
				default: return "!!! нет информации !!!";
			}
		}

		/// <summary>
		/// Uses the same numbering style as HeaderTitle but covers a different set of ids. Ids 8,
		/// 11, 12 and 13 exist in HeaderTitle but have no case here, so they return the default
		/// marker. Ids 53 to 63 exist only here.
		/// </summary>
		protected override string HeaderDesc(int id)
		{
			switch (id) {
				case 1: return "Здесь Вы можете создавать и управлять группами пользователей с определенным профилем. Каждой группе можно придать определенные программные функции или лишить их.";
				// Ids 2, 3, 5 and 6 are defined with no text at all. They return a blank result
				// instead of falling through to the "!!! нет информации !!!" marker.
				case 2: return "";
				case 3: return "";
				case 4: return "Этими настройками предварительно инициализируются все формуляры разменных денег.";
				case 5: return "";
				case 6: return "";
				case 7: return "Этими настройками инициализируются все сертификаты.";
				case 9: return "Введите код сертификата.";
				case 10: return "Введите код сертификата или артикульный номер EAN.";
				// {0} takes the allowed maximum. The surrounding words expect a number, so
				// formatting with 5 yields "Ваши лицензии ограничены макс. 5 кассами."
				case 14: return "Ваши лицензии ограничены макс. {0} кассами.";
				case 15: return "Эти настройки позволяют организовать рассылку уведомлений и информационных сообщений.";
				// This template takes three arguments, used in order. {0} follows "терминале", {1}
				// follows "в", and {2} comes before the count phrase. All three must be supplied,
				// or composite formatting throws a FormatException.
				case 50: return "На терминале {0} в {1} имелось {2} следующих друг за другом неудачных попыток регистрации.";
				// Uses the same {0}/{1} positions as id 50 but has no count argument. One
				// formatting call can pass the first two values of the id 50 argument list.
				case 51: return "Связь с терминалом {0} в {1} была прервана.";
				case 52: return "Отражается общий оборот.";
				case 53: return "Отражается каждый продукт.";
				case 54: return "Отражаются избранные продукты. Остаток объединяется в общий оборот.";
				case 55: return "Дополнительно можно распечатать количество разменных денег, количество клиентов и проданных продуктов.";
				case 56: return "Перечисляются 10 наиболее часто проданных продуктов.";
				case 57: return "Перечисляются все проданные продукты.";
				case 58: return "Перечисляются 10 наиболее часто возвращенных продуктов.";
				case 59: return "Перечисляются все возвращенные продукты.";
				case 60: return "Выберите продукты или услуги, расширяющие ассортимент.";
				case 61: return "Без регистрации приложения 'cashDESK' и 'cashDESK Admin' могут быть запущены любым пользователем! Все лицензированные функции разблокируются!";
				// The \" escapes put literal double quotes around the phrase in the returned text.
				// They are not string delimiters.
				case 62: return "Скидка \"счастливые часы\" может применяться на кассе в течение короткого времени для определённой группы продуктов.";
				case 63: return "Укажите все необходимые сведения для первого запуска приложения.";
				default: return "!!! нет информации !!!";
			}
		}

		/// <summary>
		/// Returns two fixed strings, kept exactly as written. Any id other than 1 or 2 yields the
		/// default marker.
		/// </summary>
		protected override string Mask(int id)
		{
			switch (id) {
				case 1: return "000000";
				case 2: return "Россия";
				default: return "!!! нет информации !!!";
			}
		}

		/// <summary>
		/// Ids 1 through 30, with no gaps. Most texts contain an &amp; before one letter, which is
		/// kept in the returned string. Ids 18 to 30 mostly have none, and 23 to 25 and 28 start in
		/// lower case, so callers get them exactly as written.
		/// </summary>
		protected override string Button(int id)
		{
			switch (id) {
				case 1: return "&Да";
				case 2: return "&Нет";
				case 3: return "&Прервать";
				case 4: return "П&овторить";
				case 5: return "&Игнорировать";
				case 6: return "&Ok";
				case 7: return "&Справка";
				case 8: return "При&менить";
				// The "<" in id 9 and the ">" in id 10 are literal characters in the button text.
				// They are not markup.
				case 9: return "< &Вернуться";
				case 10: return "Про&должить >";
				case 11: return "Ис&кать";
				case 12: return "&Завершить";
				case 13: return "&Наличные";
				case 14: return "&Удалить";
				case 15: return "&Сторно";
				case 16: return "С&чет";
				case 17: return "&Загрузить";
				case 18: return "Распечатать";
				case 19: return "Перепечатать";
				case 20: return "Перепечатать как счет";
				case 21: return "Сохранить как";
				case 22: return "Установка";
				case 23: return "завершить";
				case 24: return "протестировать и принять";
				case 25: return "оплатить";
				case 26: return "Загрузить чек";
				case 27: return "Удалить чек";
				case 28: return "карта";
				case 29: return "Вернуться";
				case 30: return "Разделить";
				// This method's default is "!!! не определено !!!", not the "нет информации"
				// marker. A missing button id therefore shows a different marker than a missing
				// title id.
				default: return "!!! не определено !!!";
			}
		}

		/// <summary>
		/// The largest table, running from 1 to 322. Ids 25, 34, 35 and 274 to 276 have no case and
		/// return the default marker. Several texts repeat under different ids, such as "Краткое
		/// обозначение" at 19 and 51 and "Сторно" at 170 and 202. Each id is separate, so editing
		/// one leaves its twin unchanged.
		/// </summary>
		protected override string Label(int id)
		{
			switch (id) {
				case 1: return "Номер ошибки";
				case 2: return "Пользователь";
				case 3: return "Пароль";
				case 4: return "Новый пароль";
				case 5: return "Повтор.";
				case 6: return "Кадры";
				case 7: return "Персональные данные";
				case 8: return "Данные пользователя";
				case 9: return "Имя";
				case 10: return "Фамилия";
				case 11: return "Звание";
				case 12: return "Дата рождения";
				case 13: return "Адрес";
				case 14: return "Индекс";
				case 15: return "Город";
				case 16: return "Касса";
				case 17: return "Обозначение";
				case 18: return "Описание / примечание";
				case 19: return "Краткое обозначение";
				case 20: return "Практика";
				case 21: return "Д-р мед.";
				case 22: return "Длительность";
				case 23: return "Расходы";
				case 24: return "мин.";
				case 26: return "Тел.";
				case 27: return "Моб. тел.";
				case 28: return "Факс";
				case 29: return "Сайт";
				case 30: return "Сотрудники";
				case 31: return "Услуги";
				case 32: return "Права";
				case 33: return "Группы пользователей";
				case 36: return "Календарь";
				case 37: return "Тип учетной записи";
				case 38: return "Функции";
				case 39: return "Администратор";
				case 40: return "Руководитель филиала";
				case 41: return "Страна";
				case 42: return "E-mail";
				case 43: return "Моб. тел.";
				case 44: return "Начало";
				case 45: return "Филиал";
				// The text ends in a space, so a value appended directly after it stays separated.
				// Formatting ("Кассы для " + "X") gives "Кассы для X".
				case 46: return "Кассы для ";
				case 47: return "Идентификатор касс";
				case 48: return "Предельный оборот";
				case 49: return "Налоговые ставки";
				case 50: return "Налоговая ставка";
				case 51: return "Краткое обозначение";
				case 52: return "Залог";
				case 53: return "Всего";
				case 54: return "Группы продуктов";
				case 55: return "Продукт";
				case 56: return "Продукты";
				case 57: return "Цена";
				case 58: return "Цвет фона";
				case 59: return "Закупочная цена";
				case 60: return "Продажная цена";
				case 61: return "Базовое количество";
				case 62: return "EAN 13";
				// Ids 63 to 74 come in pairs, a full unit name on the odd id followed by its
				// abbreviation on the next even id. For example, 69 gives "килограмм" and 70 gives
				// "кг", so long-form id + 1 gives the short form.
				case 63: return "штука";
				case 64: return "шт";
				case 65: return "упаковка";
				case 66: return "упк";
				case 67: return "грамм";
				case 68: return "г";
				case 69: return "килограмм";
				case 70: return "кг";
				case 71: return "литр";
				case 72: return "л";
				case 73: return "миллилитр";
				case 74: return "мл";
				case 75: return "PLU";
				case 76: return "Список избранного";
				case 77: return "Дополнительные продукты";
				case 78: return "Лицензии cashDESK";
				case 79: return "Сведения о лицензиях";
				// {0} receives whatever the caller passes, and without a format item it uses the
				// value's default ToString output.
				case 80: return "действительна до {0}";
				// Two placeholders are joined by a literal dot. Formatting with 3 and 2 gives
				// "действительна до версии 3.2".
				case 81: return "действительна до версии {0}.{1}";
				case 82: return "отсутствует";
				case 83: return "более не действительна";
				case 84: return "Сеансы работы";
				case 85: return "Начало";
				case 86: return "Конец";
				case 87: return "Идентификатор";
				case 88: return "Разменные деньги";
				case 89: return "Действительная наличность";
				case 90: return "Должная наличность";
				case 91: return "Разница";
				case 92: return "Суммарное значение";
				case 93: return "Имя компьютера";
				case 94: return "Прочее";
				case 95: return "Время создания";
				case 96: return "Время визирования";
				case 97: return "Причина";
				case 98: return "Язык";
				case 99: return "Валюта";
				case 100: return "Избранное";
				case 101: return "Скидка";
				case 102: return "Чек";
				case 103: return "Количество";
				case 104: return "Желаемая цена";
				case 105: return "Сдача";
				case 106: return "Оборот";
				case 107: return "Сегодня";
				case 108: return "Контакт";
				case 109: return "Быстрый доступ";
				case 110: return "Конфигурация";
				case 111: return "Анализ";
				case 112: return "Штриховой код";
				case 113: return "Сообщения";
				case 114: return "Клиенты";
				case 115: return "Домоправитель";
				case 116: return "Сигналы тревоги";
				case 117: return "Быстрый отчет";
				case 118: return "Текущий сеанс";
				case 119: return "Открыт с";
				case 120: return "Регистрация для";
				case 121: return "Наличн. расх.";
				case 122: return "Наличн. прих.";
				case 123: return "Все сотрудники";
				case 124: return "не подтвержденный";
				case 125: return "Последний дневной сеанс";
				case 126: return "Создание резервной копии";
				case 127: return "Версия";
				case 128: return "Версия базы данных";
				case 129: return "Дата";
				case 130: return "Время создания резервной копии";
				case 131: return "Сигнал тревоги";
				case 132: return "Кем визировано";
				case 133: return "Когда визировано";
				case 134: return "Время реагирования";
				case 135: return "Предв. определенный шаблон";
				case 136: return "Папка резервных копий";
				case 137: return "Клиент с";
				case 138: return "Клиент";
				case 139: return "Фирма";
				case 140: return "Контактное лицо";
				case 141: return "Юридическое лицо";
				case 142: return "Баланс";
				case 143: return "Включить сегодня";
				case 144: return "Предыдущий день";
				case 145: return "Предыдущий месяц";
				case 146: return "Предыдущий год";
				case 147: return "макс.";
				case 148: return "Доля";
				case 149: return "Количество сотрудников";
				case 150: return "Количество продуктов";
				case 151: return "Отчет об обороте";
				case 152: return "Реализация продуктов";
				case 153: return "от";
				case 154: return "до";
				case 155: return "компактно";
				case 156: return "каждый продукт";
				case 157: return "в зависимости от настройки продукта";
				case 158: return "Просмотр";
				case 159: return "Ид. №";
				case 160: return "Страница";
				case 161: return "Все филиалы";
				case 162: return "Проданные продукты";
				case 163: return "Топ-10";
				case 164: return "Добавить сертификат";
				// The format item uses fixed custom patterns: two-digit day and month, four-digit
				// year, then 24-hour hours, minutes and seconds, separated by dots and colons. The
				// caller must pass a date/time value for the pattern to apply; other argument
				// types ignore or reject it depending on their formatting.
				case 165: return "Чеки сеанса {0:dd.MM.yyyy HH:mm:ss}";
				case 166: return "Сообщение";
				case 167: return "Добавить скидку";
				case 168: return "Скидки и сертификаты";
				case 169: return "Возврат";
				case 170: return "Сторно";
				case 171: return "Возвр. Продукты";
				case 172: return "Возврат продуктов";
				case 173: return "Выбрать клиента";
				case 174: return "Информация о клиентах";
				case 175: return "Топ-клиенты";
				case 176: return "Сегодняшние клиенты";
				case 177: return "Сумма сертификата";
				case 178: return "с";
				case 179: return "Подпись";
				case 180: return "Фон";
				case 181: return "Цвет текста";
				case 182: return "вертикально";
				case 183: return "горизонтально";
				case 184: return "кем создан";
				case 185: return "когда создан";
				case 186: return "Сертификат";
				case 187: return "Принтер системы кассовых терминалов";
				case 188: return "Сканер штрихового кода";
				case 189: return "Дисплей клиента";
				case 190: return "Сумма";
				case 191: return "Наличные";
				case 192: return "Сдача";
				case 193: return "Налог";
				case 194: return "Брутто";
				case 195: return "Нетто";
				case 196: return "Ящик кассы";
				case 197: return "Тест";
				case 198: return "Выручка наличными";
				case 199: return "Оплата картами";
				case 200: return "Счета";
				case 201: return "Выручка";
				case 202: return "Сторно";
				case 203: return "Сторнированные чеки";
				case 204: return "Возвраты";
				case 205: return "Кассовая наличность";
				case 206: return "Подпись клиента";
				case 207: return "Подпись";
				case 208: return "Единицы измерения";
				case 209: return "Счет";
				case 210: return "Налоговый номер";
				case 211: return "Номер плательщика НДС";
				case 212: return "Перепечатка";
				case 213: return "Разница по кассе";
				case 214: return "подходит";
				case 215: return "Стандарт";
				case 216: return "Характеристика артикула";
				case 217: return "с";
				case 218: return "Количество касс";
				case 219: return "Имя компьютера / IP";
				case 220: return "Купленный сертификат";
				case 221: return "Продажи сертификатов";
				case 222: return "Использования сертификатов";
				case 223: return "Затраты";
				case 224: return "Сертификаты";
				case 225: return "Наличность";
				case 226: return "Возвраты";
				case 227: return "Сальдо";
				case 228: return "Расчеты";
				case 229: return "Изменение цены";
				case 230: return "Дата изменения";
				case 231: return "Изменения цен";
				case 232: return "ожидаемые";
				case 233: return "кем удалены";
				case 234: return "текущие / открытые";
				case 235: return "кем заархивированы";
				case 236: return "когда заархивированы";
				case 237: return "Оплаченные счета";
				case 238: return "Величина бонификации";
				case 239: return "Величина предложения";
				case 240: return "Бонификация / скидка";
				case 241: return "Предложение";
				case 242: return "Бонификация";
				case 243: return "Бонификации";
				case 244: return "Вырезать";
				case 245: return "Вставить";
				case 246: return "Вставить как главная группа";
				case 247: return "Сервер";
				case 248: return "Порт";
				// The parentheses and the number are part of the label text. Nothing here reads or
				// checks that number.
				case 249: return "(Стандарт: 25)";
				case 250: return "Тестовое сообщение";
				case 251: return "Отправитель";
				case 252: return "Получатель";
				case 253: return "Дополнительный текст";
				case 254: return "Приложение";
				case 255: return "Фаза открытого состояния";
				case 256: return "Списанные счета";
				case 257: return "Счета";
				case 258: return "Номер клиента";
				case 259: return "Номер квитанции";
				case 260: return "Дата выставления счёта";
				case 261: return "Информация по счету";
				case 262: return "Позиция";
				case 263: return "Цена за штуку";
				case 264: return "Банк";
				case 265: return "Счет";
				case 266: return "Код банка";
				case 267: return "Имя файла";
				case 268: return "синхронизация";
				case 269: return "новые данные по продажам";
				case 270: return "онлайн-сервер";
				case 271: return "офлайн-сервер";
				case 272: return "новые офлайн-данные";
				case 273: return "Услуги";
				case 277: return "Обзор";
				case 278: return "История";
				case 279: return "Подробности";
				case 280: return "Предпочтения / полезные сведения";
				case 281: return "заказ";
				case 282: return "заказы";
				case 283: return "доплата";
				case 284: return "предоплата";
				case 285: return "при выдаче";
				case 286: return "выбрать заказ";
				case 287: return "информация о заказе";
				case 288: return "оплата";
				case 289: return "срок";
				case 290: return "текущий статус";
				case 291: return "дополнительная информация";
				case 292: return "квитанция для получения заказа";
				case 293: return "оплата наличными";
				case 294: return "открытая сумма";
				case 295: return "Добро пожаловать";
				case 296: return "оплаченные заказы";
				case 297: return "списанные заказы";
				case 298: return "продажа без предоплаты";
				case 299: return "продажа по постоплате";
				case 300: return "оплаченная постоплата";
				case 301: return "списанная постоплата";
				case 302: return "продажа за наличный расчёт";
				case 303: return "оплата";
				case 304: return "выплата";
				case 305: return "открыть кассу";
				case 306: return "скидка при немедленной оплате";
				case 307: return "скорректированный оборот";
				case 308: return "предоплата";
				case 309: return "EAN 8";
				case 310: return "с точностью до минуты";
				case 311: return "процент";
				case 312: return "помещение";
				case 313: return "данные стола";
				case 314: return "макс. количество посетителей";
				case 315: return "форма";
				case 316: return "с возможностью резервирования";
				case 317: return "овальный";
				case 318: return "с углами";
				case 319: return "резервирование";
				case 320: return "постоплата";
				case 321: return "Напитки";
				case 322: return "Кухня";
				default: return "!!! нет информации !!!";
			}
		}

		/// <summary>
		/// Ids 1 through 12, each a default name for a newly created object of one kind. An unknown
		/// id gives the default marker.
		/// </summary>
		protected override string NewObj(int id)
		{
			switch (id) {
				case 1: return "Новый филиал";
				case 2: return "Новая группа пользователей";
				case 3: return "Новая касса";
				case 4: return "Налог";
				case 5: return "Новая залоговая тара";
				case 6: return "Новая группа продуктов";
				case 7: return "Новый продукт";
				case 8: return "Новый чек";
				case 9: return "Новая подпись";
				case 10: return "Новая единица измерения";
				case 11: return "Новый сертификат";
				case 12: return "Новое примечание";
				default: return "!!! нет информации !!!";
			}
		}

		/// <summary>
		/// Holds three separate blocks of ids: 1–9, 20–32 and 40–50. The first id of each block
		/// reads as a heading for that block ("Общие функции", "Функции управление", "Функции
		/// филиалов"). Ids between the blocks, such as 10 or 35, return the default marker.
		/// </summary>
		protected override string Function(int id)
		{
			switch (id) {
				case 1: return "Общие функции";
				case 2: return "Запустить административное приложение";
				case 3: return "Распечатать данные";
				case 4: return "Импорт / экспорт данных";
				case 5: return "Изменить настройки";
				case 6: return "Создать резервные копии";
				case 7: return "Восстановить из резервных копий";
				case 8: return "Перезапустить сервер";
				case 9: return "Изменить настройки электронной почты";
				case 20: return "Функции управление";
				case 21: return "Управление филиалом";
				case 22: return "Управление таблицей ставок";
				case 23: return "Управление сотрудниками";
				case 24: return "Управление ассортиментом";
				case 25: return "Создать статистику";
				case 26: return "Управление избранного";
				case 27: return "Управление изменения цен";
				case 28: return "Управление правами пользователей";
				case 29: return "Присвоение прав пользователям";
				case 30: return "Управление бонификацией / скидками";
				case 31: return "Управление клиентами";
				case 32: return "Управление пулом";
				case 40: return "Функции филиалов";
				case 41: return "Выполнить балансирование";
				case 42: return "Просмотреть отчеты";
				case 43: return "Выдача разменных денег";
				case 44: return "Частичные расчеты";
				case 45: return "Выполнить расчет по кассам";
				case 46: return "Просмотреть протоколы";
				case 47: return "Визировать сигналы тревоги";
				case 48: return "Визировать сообщения";
				case 49: return "Возврат денег";
				case 50: return "Создать сертификаты";
				default: return "!!! нет информации !!!";
			}
		}

		/// <summary>
		/// Holds several id blocks: 1–21, 30–34, 40–56 (without 53), 60–64, 70–71 and 100–139.
		/// Texts repeat across ids, such as 8–10 and 12–14. Ids 53, 22–29 and the other gaps fall
		/// to the default marker.
		/// </summary>
		protected override string Menu(int id)
		{
			switch (id) {
				case 1: return "&Файл";
				case 2: return "&Вид";
				case 3: return "&Управление";
				case 4: return "&Дополнения";
				case 5: return "&?";
				case 6: return "&Резервное копирование";
				case 7: return "&Импорт";
				case 8: return "&Сотрудники";
				case 9: return "&Группы продуктов";
				case 10: return "&Продукты";
				case 11: return "&Экспорт";
				case 12: return "&Сотрудники";
				case 13: return "&Группы продуктов";
				case 14: return "&Продукты";
				case 15: return "&Оборот";
				case 16: return "&Выйти";
				case 17: return "&Закрыть";
				case 18: return "Перезапус&тить сервер";
				case 19: return "создание резервной копии данных по продажам";
				case 20: return "формирование офлайн-данных";
				case 21: return "запись данных по продажам";
				case 30: return "О&бзор";
				case 31: return "&Статистика";
				case 32: return "&Журналы";
				case 33: return "&Пул клиентов";
				case 34: return "&Настройки";
				case 40: return "&Группы пользователей";
				case 41: return "&Избранное";
				case 42: return "Изменения &цен";
				case 43: return "&Бонификация";
				case 44: return "&Филиалы";
				case 45: return "&Кассы";
				case 46: return "&Сотрудники";
				case 47: return "&Группы продуктов";
				case 48: return "&Продукты";
				case 49: return "Заголовая &тара";
				case 50: return "&Сертификаты";
				case 51: return "&Налоговые ставки";
				case 52: return "единицы из&мерения";
				case 54: return "Предложения";
				case 55: return "счастливые часы";
				case 56: return "схема стола";
				case 60: return "&Лицензия";
				case 61: return "&Регистрация продуктов";
				case 62: return "&Обновление";
				case 63: return "Помощник по модулю";
				case 64: return "помощник по запуску";
				case 70: return "&Справка";
				case 71: return "&О программе";
				case 100: return "показать только сотрудников филиала";
				case 101: return "показать всех сотрудников";
				case 102: return "не выполненные";
				case 103: return "сегодняшние";
				case 104: return "этого месяца";
				case 105: return "этого года";
				case 106: return "все";
				// Entries 107, 109 and 113 contain a doubled "&&". Other entries in this method
				// use a single & before a letter, and both forms are returned unchanged.
				case 107: return "Язык && валюта";
				case 108: return "Сигналы тревоги";
				case 109: return "Резервное копирование && восстановление";
				case 110: return "Протокол изменений";
				case 111: return "Связь";
				case 112: return "Офлайновый режим";
				case 113: return "Цвета && фон";
				case 114: return "Форматирование";
				case 115: return "показать все продукты";
				case 116: return "EAN";
				case 117: return "SMTP-сервер";
				case 118: return "Извещения";
				case 119: return "последние 10";
				case 120: return "Наиболее частые покупки";
				case 121: return "Количество визитов";
				case 122: return "открытые заказы";
				case 123: return "выполненные заказы";
				case 124: return "выданные заказы";
				case 125: return "открыт";
				case 126: return "выполнен";
				case 127: return "выдан";
				case 128: return "завершён";
				// Ids 129 and 130 are templates where {0} receives the number. Formatting id 129
				// with 15 gives "15 минут".
				case 129: return "{0} минут";
				case 130: return "{0} часов";
				case 131: return "обновить";
				case 132: return "установить тестовую базу данных";
				case 133: return "парикмахерская";
				case 134: return "предприятие общественного питания";
				case 135: return "кафе-бар";
				case 136: return "магазин экологически чистых продуктов";
				case 137: return "пекарня";
				case 138: return "мясной магазин";
				case 139: return "все группы";
				default: return "!!! нет информации !!!";
			}
		}

		/// <summary>
		/// Ids 1 through 217, with no gaps. Many entries are templates, so the caller's argument
		/// count must match the highest placeholder used. Fewer arguments make composite formatting
		/// throw a FormatException.
		/// </summary>
		protected override string Info(int id)
		{
			switch (id) {
				case 1: return "Идет загрузка настроек...";
				case 2: return "Идет запуск программы...";
				case 3: return "Идет регистрация клиента...";
				case 4: return "Идет регистрация пользователя...";
				case 5: return "Отмена пользователем...";
				case 6: return "Идет проверка прав пользователя...";
				case 7: return "Новый объект";
				case 8: return "Эта функция еще не предлагается.";
				case 9: return "создать как кассира";
				case 10: return "Пользователь мжет позднее изменить этот пароль.";
				case 11: return "Для того, чтобы присвоить новый пароль, вначале необходимо удалить текущий пароль.";
				case 12: return "Нет праздника";
				case 13: return "Христианский праздник";
				case 14: return "Праздничный день, установленный законом (официальный нерабочий день)";
				case 15: return "Праздничный день, приравненный к воскресенью";
				case 16: return "Половинный праздничный день, установленный законом (чашще всего с полудня)";
				case 17: return "Праздничный день, установленный законом (магазины, школы, административные учреждения чаще всего закрыты)";
				case 18: return "День события";
				case 19: return "Действительно только частично";
				case 20: return "Этот объект не может быть изменен.";
				case 21: return "Поле '{0}' не содержит данных или содержит неверные данные.";
				case 22: return "Добавить сотрудника '{0}'";
				case 23: return "Отозвать сотрудника '{0}'";
				case 24: return "Опрос количества";
				case 25: return "На этот артикул может быть предоставлена скидка";
				case 26: return "Цена артикула не может быть изменена";
				case 27: return "Этот артикул заблокирован";
				case 28: return "может быть продан через избранное";
				// Single quotes around the placeholders are literal characters. Formatting with
				// "A" and "B" yields "'A B' уже присвоен."
				case 29: return "'{0} {1}' уже присвоен.";
				case 30: return "'{0}' уже содержит '{1}'.";
				case 31: return "Эти артикулы отображаются после продажи, так что затем можно сделать быстрый выбор. Вы можете также определить, должен ли быть автоматически подсчитан совместно желаемый артикул (например, залоговая тара).";
				case 32: return "Срок действия демо-лицензии cashDESK истекает через {0} дней.";
				case 33: return "допустить несколько сотрудников к приему в кассу";
				case 34: return "только один сотрудник отвечает за прием в кассу";
				case 35: return "Рулоны монет";
				case 36: return "Отдельная монета";
				case 37: return "Настройки для {0}";
				case 38: return "Выберите";
				case 39: return "Адаптировать это админ. приложение для сенсорного экрана";
				case 40: return "Подгруппы";
				case 41: return "Продукты";
				case 42: return "Имеется в {0}";
				case 43: return "Пользователь {0}";
				case 44: return "Добавить группу продуктов '{0}'";
				case 45: return "Отозвать группу продуктов '{0}'";
				case 46: return "Вы не являетесь сотрудником в системе, поэтому не имеете права выполнять процессы продаж.";
				case 47: return "Запротоколировать информацию о регистрации";
				case 48: return "Запротоколировать возвраты";
				case 49: return "Запротоколировать разменные деньги";
				case 50: return "Показывать бланки расчетов открытыми";
				case 51: return "Баланс не может быть выполнен. Прежде закройте все открытые суммы.";
				case 52: return "Автоматически выполнять ежедневное резервное копирование";
				case 53: return "Автоматически удалять резервные копии старше одного года";
				case 54: return "Удаление вручную";
				case 55: return "Вскоре будет выполнен перезапуск сервера. При этом вся несохраненная информация будет утеряна.";
				case 56: return "Связь с сервером была прервана. Приложение будет закрыто.";
				case 57: return "Постоянный клиент";
				case 58: return "Информационный бюллетень";
				case 59: return "Предоставить оплату в кредит";
				case 60: return "до макс.";
				// {0:dd.MM.yyyy} formats a date argument as day.month.year with two-digit day and
				// month. Id 771 adds the 24-hour time with seconds.
				case 61: return "с {0:dd.MM.yyyy}";
				case 62: return "с {0:dd.MM.yyyy HH:mm:ss}";
				case 63: return "'{0}' последний баланс";
				case 64: return "выполнить баланс за все открытые дни до {0} включительно";
				case 65: return "снова разблокировать все дни, начиная с {0} включительно";
				case 66: return "Если Вы закрываете баланс дней, то дальнейшие проводки не принимаются.";
				case 67: return "Если Вы снова разблокируете дни, дальнейшие проводки принимаются, что соответственно изменяет отчеты и анализы.";
				case 68: return "Добавить группу продуктов '{0}'";
				case 69: return "Отозвать группу продуктов '{0}'";
				case 70: return "Баланс дня уже закрыт.";
				case 71: return "Этот артикул указывать в отчетах";
				case 72: return "Общий оборот";
				// The % after {0} is a literal character, not a percent format specifier. With 7
				// and "X" the result is "Оборот, включая 7% X", and the value itself is not
				// scaled.
				case 73: return "Оборот, включая {0}% {1}";
				case 74: return "Оборот с {0}% {1}";
				case 75: return "плюс {0}% {1}";
				case 76: return "Можно придать макс. {0} дополнительных продуктов.";
				case 77: return "Срок действия лицензии cashDESK истекает через {0} дней.";
				case 78: return "Обратитесь к администратору.";
				case 79: return "{0} лет";
				case 80: return "{0} месяцев";
				case 81: return "{0} дней";
				case 82: return "Загрузить счет";
				case 83: return "Чеки текущего сеанса";
				case 84: return "Вначале должен быть завершен процесс продажи.";
				case 85: return "Открытые сертификаты";
				case 86: return "с персонализацией";
				case 87: return "с конечной датой";
				case 88: return "Номер EAN придается автоматически.";
				case 89: return "Создать с EAN и автоматически придать номера";
				case 90: return "Сертификат {0} на сумму {1}{2}";
				case 91: return "для {0}";
				case 92: return "можно использовать только один раз";
				case 93: return "Использовать {0} сертификат";
				case 94: return "Приложение уже было запущено.";
				case 95: return "Печатать контакт на всех чеках";
				case 96: return "Печатать заголовок на всех чеках";
				case 97: return "Печатать примечание на всех чеках";
				case 98: return "Печатать кассира на всех чеках";
				case 99: return "Вас обслуживал:";
				// Three placeholders are filled in order: {0} at the start, then {1} and {2} at
				// the end of the sentence.
				case 100: return "{0} достиг предела предупреждения  {1} {2}.";
				case 101: return "При частичном расчете Вам было зачислено {0} {1}.";
				case 102: return "Возвраты с {0}% {1}";
				case 103: return "Текущее состояние";
				// This is a long fixed heading with no placeholders, so it can be used without
				// formatting.
				case 104: return "Сведения для подверждения суммы и производственного повода представительских расходов (§ 4 абз. 5 п. 2 Закона о подоходном налоге)";
				case 105: return "Места и дата угощения";
				case 106: return "Угощаемое лицо (лица)";
				case 107: return "Повод для угощения";
				case 108: return "Сумма расходов";
				// The \n breaks the entry onto two lines, and the three spaces after it align the
				// second line under the text that follows "o". Id 819 uses the same "o  " start
				// without a break.
				case 109: return "o  при угощении в ресторане\n   согл. прилагаемому счету";
				case 110: return "o  в других случаях";
				case 111: return "Наименование артикула не может быть изменено";
				case 112: return "Распечатать наименование чека";
				case 113: return "Распечатать дополнение: Счет";
				case 114: return "При оплате наименование дополнения:";
				case 115: return "Всегда подтверждать печать чека";
				case 116: return "Для продукта {0} не были найдены характеристики артикула.";
				case 117: return "Указать разницу по кассе в отчете об обороте";
				// The custom pattern dddd gives the full weekday name in the formatting culture,
				// followed by the date as day.month.year.
				case 118: return "Изменение будет выполнено {0:dddd dd.MM.yyyy}.";
				case 119: return "Изменение для артикула {0} было выполнено. Новое наименование: {1}.";
				case 120: return "последнее предъявленное";
				case 121: return "Сертификат на сумму {0}{1} был удален {2}.";
				case 122: return "Сертификат на сумму {0}{1} был использован {2}.";
				case 123: return "Связан с: {0}, дата окончания: {1},{2}";
				case 124: return "можно использовать многократно";
				case 125: return "Сертификат на сумму {0}{1} был автоматически заархивирован и более не может быть использован.";
				case 126: return "Бонификация была автоматически заархивирована и более не может быть использована.";
				case 127: return "Бонификация / скидка {0} от {1}{2}";
				case 128: return "на {0}";
				case 129: return "начиная с суммы покупки {0}{1}";
				// {0} appears twice, so the first argument is printed in both places. With "2",
				// "A", "B", "C", "D" the result is "Предложение 2 A B2 для C D".
				case 130: return "Предложение {0} {1} {2}{0} для {3} {4}";
				case 131: return "начиная с суммы покупки";
				case 132: return "только для продукта";
				case 133: return "при покупке";
				case 134: return "бесплатно";
				case 135: return "Сразу же рассчитать количество";
				case 136: return "Сохранить количество";
				case 137: return "Отправить аварийные сигналы";
				case 138: return "Отправить сообщения";
				case 139: return "(разделить точкой с запятой ';')";
				case 140: return "Тестовое сообщение успешно отправлено.";
				case 141: return "Отправить информационное сообщение";
				case 142: return "Отправить собственный текст";
				case 143: return "Использовать текст из файла HTML";
				case 144: return "Открыть всех получателей в Outlook";
				case 145: return "Создать и отправить сообщение(я)";
				case 146: return "Сообщение {0} успешно отправлено.";
				// Ids 147 to 149 put the amount and the following word in adjacent placeholders.
				// Ids 148 and 149 shift them to {1} and {2} because {0} comes first.
				case 147: return "Новый счет на сумму {0} {1} создан.";
				case 148: return "Счет {0} на сумму {1} {2} оплачен.";
				case 149: return "Счет {0} на сумму {1} {2} списан.";
				case 150: return "Последняя операция";
				case 151: return "Счет создан.";
				case 152: return "Счет отослан.";
				case 153: return "Счет оплачен.";
				case 154: return "Счет списан.";
				case 155: return "Клиенту '{0}' не разрешена оплата по счету.";
				// {2} is used twice, after both amounts, so one argument fills both spots. The
				// \n\n inserts an empty line before the second sentence.
				case 156: return "Оплата по счету невозможна. Клиент '{0}' превысил свой лимит {1} {2}.\n\nОткрытые счета: {3} {2}";
				case 157: return "Счет не может быть создан. Возможно, отсутствуют некоторые необходимые данные о клиенте или филиале. Проверьте адреса, а также убедитесь в том, что соответствующий налоговый номер обслуживается в данном филиале.";
				case 158: return "Дата выставления соответствует дате поставки / дате оказания услуг.\nПодлежит немедленной оплате. Платежи понимаются как платежи нетто.";
				// {1}{2} has no separator between the two values, so any spacing must come from
				// the arguments. The \n puts the first value on its own line.
				case 159: return "{0}\nСчет: {1}{2}Код банка: {3}";
				case 160: return "Заранее благодарны. С уважением";
				case 161: return "Экспортировать сотрудника";
				case 162: return "Экспортировать группы товаров и товары";
				case 163: return "Все объекты экспортируются в файл с расширением .csv";
				case 164: return "Перезаписать существующий файл";
				case 165: return "Все данные успешно экспортированы.";
				case 166: return "использовать имеющиеся данные";
				case 167: return "загрузить новые данные";
				case 168: return "Процедура успешно завершена.";
				case 169: return "Следующие данные не записаны:\n{0}";
				case 170: return "Введите имя Вашего компьютера или IP-адрес запрашиваемого компьютера.";
				case 171: return "Осуществляется доступ к уже имеющейся базе офлайн-данных.";
				case 172: return "Выберите файл с актуальными офлайн-данными.";
				case 173: return "Предварительно удалить все имеющиеся товары";
				case 174: return "При необходимости измените цены, количество и единицы измерения.";
				case 175: return "Завершение {0:dd.MM.yyyy}";
				case 176: return "последнее изменение {0:dd.MM.yyyy}";
				case 177: return "готовность к выдаче – предположительно";
				// Ids 178 and 179 are fixed option captions and contain no placeholders.
				case 178: return "доступ через библиотеку Microsoft POS";
				case 179: return "доступ через библиотеку OPOS";
				case 180: return "В системе управления заказами создаются квитанции для получения заказа и квитанции со штрих-кодом.\nИх можно распечатать на специальной бумаге (например, на бумаге Гидрофикс, стойкой к моющим средствам).";
				case 181: return "квитанции для получения заказа";
				case 182: return "квитанции со штрих-кодом";
				case 183: return "Устройства, установленные на этой станции.";
				case 184: return "доплата получена";
				case 185: return "Заказ выполнен.";
				case 186: return "Заказ оплачен.";
				case 187: return "Заказ списан.";
				case 188: return "последнее изменение статуса";
				case 189: return "показать оплаченные требования";
				case 190: return "Объект не найден!";
				case 191: return "Сумма кредита {0} превышает сумму дебета {1}.";
				case 192: return "Запустить все приложения cashDESK без регистрации";
				case 193: return "Все товары дешевле на {0}%!";
				case 194: return "Все товары не дороже {0}{1}!";
				case 195: return "Все товары до {0}{1} дешевле!";
				case 196: return "Сначала выберите группу продуктов.";
				case 197: return "Для выбранной группы продуктов скидка \"счастливые часы\" уже активна.";
				case 198: return "Отсутствует необходимая информация. Заполните все отмеченные поля.";
				case 199: return "Не удалось сохранить данные. Стол уже занят.";
				case 200: return "на {0} гостей";
				case 201: return "недопустимо";
				case 202: return "использовать квитанции для получения заказа";
				case 203: return "всегда вводить дату готовности";
				case 204: return "использовать кухонные и барные чеки";
				case 205: return "запрашивать цену";
				case 206: return "налог можно выбрать заново";
				case 207: return "печатать на барном чеке";
				case 208: return "печатать на кухонном чеке";
				case 209: return "разрешить быструю смену пользователя";
				case 210: return "создавать пароль сеанса после первого входа";
				case 211: return "ставка налога на вынос";
				case 212: return "на вынос";
				case 213: return "группировать товары";
				case 214: return "закрывать диалог вариантов вручную";
				case 215: return "смещённое начало дня";
				case 216: return "папка назначения для экспорта";
				case 217: return "исходная папка для импорта";
				default: return "!!! нет информации !!!";
			}
		}

		/// <summary>
		/// Ids 1 through 13, with no gaps. Several templates share the form "{0} {1}" for an amount
		/// followed by a word, and ids 6, 7, 12 and 13 add {2} after them.
		/// </summary>
		protected override string CDMsg(int id)
		{
			switch (id) {
				case 1: return "Сеанс был создан {0}.";
				case 2: return "Сеанс был закрыт {0}.";
				case 3: return "Все сотрудники филиала имеют право выполнять кассовые операции.";
				case 4: return "Только {0} имеет право выполнять кассовые операции.";
				case 5: return "Новая сумма разменных денег составляет {0} {1}.";
				case 6: return "Разменные деньги в сумме {0} {1} были подтверждены {2}.";
				case 7: return "Разменные деньги в сумме {0} {1} были отклонены {2}.";
				case 8: return "Новый частичный итог составляет {0} {1}.";
				// {1} is repeated after each of the three amounts, so one argument supplies the
				// word that follows DEBIT, CREDIT and the balance. The values themselves go into
				// {0}, {2} and {3}.
				case 9: return "Состояние кассы: ДЕБИТ {0} {1}, КРЕДИТ {2} {1}, САЛЬДО {3} {1}";
				case 10: return "Зарегистрирован: {0}";
				case 11: return "Выход";
				case 12: return "Возврат денег в сумме {0} {1} был подтвержден {2}.";
				case 13: return "Сторно в сумме {0} {1} было подтверждено {2}.";
				default: return "!!! нет информации !!!";
			}
		}

		/// <summary>
		/// Ids 1 through 37, with no gaps. Each text is a question, and several embed values that
		/// must be passed when formatting.
		/// </summary>
		protected override string Question(int id)
		{
			switch (id) {
				case 1: return "Сохранить выполненные изменения?";
				case 2: return "Действительно удалить набор данных, все соответствующие ссылки и зависимые объекты?";
				case 3: return "Выбранная PLU придана другому продукту. Тем не менеее, изменить ссылку?";
				case 4: return "Действительно удалить запись?";
				case 5: return "Действительно удалить '{0}'?";
				case 6: return "Кредит '{0}' больше дебита '{1}'. Тем не менеее, продолжить расчеты?";
				case 7: return "Разменные деньги в сумме {0} {1} еще не были подтверждены. Подтвердить эту сумму?";
				case 8: return "Подтвердить разменные деньги в сумме {0} {1}?";
				// The year pattern here is "yyy", which pads the year to at least three digits.
				// Four-digit years therefore print in full, the same as "yyyy" would.
				case 9: return "Действительно восстановить все данные, а также пользователей и различные настройки базы данных от {0:dd.MM.yyy HH:mm:ss}?";
				case 10: return "Имеется как минимум один открытый сеанс, который при выполнении баланса может повлиять на отчеты и анализы. Тем не менее, продолжить?";
				case 11: return "Сегодняний день уже был закрыт. Расчет может повлиять как на отчеты, так и на различные анализы. Тем не менее, продолжить?";
				case 12: return "Открытых сеансов не найдено. Создать новый кассовый сеанс?";
				case 13: return "Группа '{0}' не найдена. Создать новую группу?";
				case 14: return "Действительно сторнировать чек на сумму {0} {1}?";
				case 15: return "Действительно создать новый чек с возвратом {0} {1}?";
				case 16: return "Клиент {0} уже выбран. Относится текущий чек к {1}?";
				case 17: return "Клиент {0} уже загружен. Применить данные {1}?";
				case 18: return "Сумма {0} {1} была успешно проведена в системе оплаты картами?";
				case 19: return "Для открытого дня можно создать другие проводки, которые при выполнении баланса могут повлиять на имеющиеся отчеты и анализы. Тем не менее, продолжить?";
				// The \n\n separates the warning from the final question by one empty line.
				case 20: return "Учтите, что будут также удалены все соответствующие ссылки. Это может повлиять на имеющиеся отчеты и анализы.\n\nВы уверены, что это неверный набор данных, который должен быть безвозвратно удален?";
				case 21: return "Разделить выбранный чек?";
				case 22: return "Применить скидку {0}% на все артикулы, на которые может быть предоставлена скидка?";
				case 23: return "Создать новый счет на сумму {0} {1} для {2}?";
				case 24: return "Вы действительно хотите сохранить счет на сумму {0} {1} для {2} как 'оплаченный'?";
				case 25: return "Вы действительно хотите списать счет на сумму {0} {1} для {2}?";
				case 26: return "Загрузить новые данные из файла {0} и заменить старые данные по продажам?";
				case 27: return "Установить выбранные продукты и группы продуктов?";
				case 28: return "Заменить все имеющиеся продукты и группы продуктов выбранными?";
				case 29: return "Создать новый заказ?";
				case 30: return "Вы действительно хотите изменить статус заказа '{0}' на '{1}'?";
				case 31: return "Вы действительно хотите сохранить заказ {0} как 'оплаченный'?";
				case 32: return "Вы действительно хотите списать заказ {0}?";
				case 33: return "Принять продукт без указания НДС?";
				case 34: return "Вы действительно хотите добавить скидку {0}{1}?";
				// Id 35 formats its date argument as day.month.year, while id 37 prints its
				// argument through plain {0} with no pattern.
				case 35: return "Закрыть кассовую сессию от {0:dd.MM.yyyy}?";
				case 36: return "Могут быть активированы различные действия. Деактивировать все текущие действия?";
				case 37: return "Закрыть активировую кассовую сессию от {0}?";
				default: return "!!! нет информации !!!";
			}
		}

		/// <summary>
		/// Ids 1 through 69, with no gaps. Ids 29 and 30 wrap their placeholder in single quotes
		/// that stay in the output.
		/// </summary>
		protected override string ToolBar(int id)
		{
			switch (id) {
				case 1: return "Касса";
				case 2: return "Администрация";
				case 3: return "Вид";
				case 4: return "Управление";
				case 5: return "Клиенты";
				case 6: return "Резервное копирование";
				case 7: return "Отладка";
				case 8: return "Настройки";
				case 9: return "Информация";
				case 10: return "Обзор";
				case 11: return "Статистика";
				case 12: return "Журналы";
				case 13: return "Права пользователей";
				case 14: return "Избранное";
				case 15: return "Изменения цены";
				case 16: return "Бонификация";
				case 17: return "Пул";
				case 18: return "Сертификаты";
				case 19: return "Управление кадрами";
				case 20: return "Управление группами пользователей";
				case 21: return "Новый";
				case 22: return "Редактировать";
				case 23: return "Удалить";
				case 24: return "Перейти к управлению артикулами";
				case 25: return "Перейти к управлению кассами";
				case 26: return "Управление филиалами";
				case 27: return "Управление кассами";
				case 28: return "Управление продуктами";
				case 29: return "'{0}' придать";
				case 30: return "'{0}' отозвать";
				case 31: return "Придать новый артикул";
				case 32: return "Удалить выбранный артикул";
				case 33: return "Автоматически подсчитывать цену совместно";
				case 34: return "Сменить фон";
				case 35: return "Придать фоновое изображение";
				case 36: return "Отозвать фоновое изображение";
				case 37: return "Добавить лицензию";
				case 38: return "Подвести итог";
				case 39: return "Разблокировать";
				case 40: return "Распечатать";
				case 41: return "Экспортировать";
				case 42: return "Импортировать";
				case 43: return "Сменить участок работы";
				case 44: return "Фильтр";
				case 45: return "Новая основная группа";
				case 46: return "Новая подгруппа";
				case 47: return "Создать резервную копию";
				case 48: return "Восстановить данные";
				case 49: return "отметить как \"выполнено\"";
				case 50: return "Распечатать анализы";
				case 51: return "Распечатать список филиалов";
				case 52: return "Распечатать список сотрудников";
				case 53: return "Распечатать список продуктов";
				// Ids 54 to 56 are single letters, and ids 57 to 59 hold the matching longer
				// captions in the same order.
				case 54: return "Д";
				case 55: return "М";
				case 56: return "Г";
				case 57: return "Дневной обзор";
				case 58: return "Месячный обзор";
				case 59: return "Годовой обзор";
				case 60: return "Распечатать счет";
				case 61: return "Открытые счета";
				case 62: return "Все счета";
				case 63: return "Покупки клиента";
				case 64: return "распечатать заказ";
				case 65: return "Открытые заказы";
				case 66: return "Открытая постоплата";
				case 67: return "Все заказы";
				case 68: return "Открытые подарочные сертификаты";
				case 69: return "Рассчитать и закрыть сессию";
				default: return "!!! нет информации !!!";
			}
		}

		/// <summary>
		/// Ids 1 through 19, each a tab caption. Anything else returns the default marker.
		/// </summary>
		protected override string Tab(int id)
		{
			switch (id) {
				case 1: return "Перс. данные";
				case 2: return "Данные пользователя";
				case 3: return "Данные сотрудников";
				case 4: return "Общая информация";
				case 5: return "Настройки";
				case 6: return "Дополнительные продукты";
				case 7: return "Отображение";
				case 8: return "Обзор";
				case 9: return "Сотрудники";
				case 10: return "Ассортимент";
				case 11: return "Кассовые системы";
				case 12: return "Отчеты";
				case 13: return "Контакт";
				case 14: return "Пул";
				case 15: return "Настройки чеков";
				case 16: return "Настройки прибора";
				case 17: return "Новое состояние";
				case 18: return "Текущее состояние";
				case 19: return "Старое состояние";
				default: return "!!! нет информации !!!";
			}
		}

		/// <summary>
		/// All three templates use {0} for the object and {1} for the user. Revision(2) formatted
		/// with "X" and "Y" gives "X был изменен пользователем Y."
		/// </summary>
		protected override string Revision(int id)
		{
			switch (id) {
				case 1: return "{0} был создан пользователем {1}.";
				case 2: return "{0} был изменен пользователем {1}.";
				case 3: return "{0} был удален пользователем {1}.";
				default: return "!!! нет информации !!!";
			}
		}

		/// <summary>
		/// Ids 1 through 8. These are fixed texts, and none contains placeholders.
		/// </summary>
		protected override string Link(int id)
		{
			switch (id) {
				case 1: return "Что такое учетная запись пользователя?";
				case 2: return "Для чего служит роль пользователя?";
				case 3: return "Для чего служит цвет фона?";
				case 4: return "Редактировать шаблон отображения";
				case 5: return "заказать";
				case 6: return "предварительно инициализировать с фиксированными количествами";
				case 7: return "Для чего служат постоянные клиенты?";
				case 8: return "Создать новую кассу";
				default: return "!!! нет информации !!!";
			}
		}

		/// <summary>
		/// Ids 1 through 4. These are short fixed status sentences for a waiting display.
		/// </summary>
		protected override string WaitScreen(int id)
		{
			switch (id) {
				case 1: return "Идет загрузка данных.";
				case 2: return "Подождите...";
				case 3: return "Идет сохранение наданных.";
				case 4: return "Идет отправка данных.";
				default: return "!!! нет информации !!!";
			}
		}

		/// <summary>
		/// Ids 1 through 16. This method uses the "не определено" default, as Button and the setup
		/// and product methods below do.
		/// </summary>
		protected override string DBInitTxt(int id)
		{
			switch (id) {
				case 1: return "Администратор";
				case 2: return "Приданы все права.";
				case 3: return "Руководитель филиала";
				case 4: return "Приданы все права руководителя.";
				case 5: return "Кассир";
				case 6: return "Приданы ограниченные права.";
				case 7: return "Филиал 1";
				case 8: return "Касса 1";
				case 9: return "НДС";
				case 10: return "Залог";
				case 11: return "Залог 08";
				case 12: return "Залог 15";
				case 13: return "Залог 25";
				case 14: return "Ящик 0.75";
				case 15: return "Ящик 1.50";
				case 16: return "Спасибо за покупку!";
				default: return "!!! не определено !!!";
			}
		}

		/// <summary>
		/// Covers every id from 1 to 62, though the cases are not in numeric order: 40 and 41
		/// appear before 29, and 42 and 39 after 57. A switch matches by value, not by position, so
		/// the order changes nothing. Duplicate labels would not compile.
		/// </summary>
		protected override string SetupTxt(int id)
		{
			switch (id) {
				case 1: return "Установка";
				case 2: return "Обновление";
				case 3: return "Восстановление";
				case 4: return "Деинсталляция";
				case 5: return "Добро пожаловать в утилиту cashDESK установки";
				case 6: return "На Ваш компьютер будет установлено кассовое приложение cashDESK и службы базы данных. Для продолжения установки щелкните по кнопке 'Продолжить'.";
				case 7: return "Лицензионные соглашения";
				case 8: return "Я согласен с лицензионными соглашениями";
				case 9: return "Выбрать рабочую папку";
				case 10: return "Приложение cashDESK будет установлено в следующую папку. Для продолжения установки щелкните по кнопке 'Продолжить'. Для установки в другой папке щелкните по кнопке 'Искать' и выберите рабочую папку.";
				case 11: return "Вы действительно хотите прервать процедуру установки?";
				case 12: return "Установка";
				case 13: return "Идет проверка установок сервера БД SAP";
				// Ids 14 and 15 take a value through {0}, and most other setup texts here are
				// fixed.
				case 14: return "Сервер БД SAP {0} уже установлен.";
				case 15: return "Идет установка сервера БД SAP {0}.";
				case 16: return "Идет копирование файлов.";
				case 17: return "Идет создание прикладные данных.";
				case 18: return "Идет создание базы данных cashDESK.";
				case 19: return "Идет регистрация сервера cashDESK.";
				case 20: return "Регистрирую приложение cashDESK.";
				case 21: return "Лицензирование";
				case 22: return "Тестовая лицензия на 30 дней";
				case 23: return "Полная версия";
				case 24: return "Приложение cashDESK было успешно установлено.";
				case 25: return "Для того, чтобы изменения начали действовать, необходимо перезапустить компьютер. Перезагрузить систему Windows?";
				case 26: return "Установить .NET Framework 3.5";
				case 27: return "Программа .NET Framework версии 3.5 или выше не найдена. Для того, чтобы получить возможность использования cashDESK, необходимо установить эту версию.";
				case 28: return "Сервер баз данных SAP не был найден и не будет установлен.";
				case 40: return "Перезапустить сейчас";
				case 41: return "Перезапуск Windows будет выполнен позднее";
				case 29: return "Добро пожаловать в утилиту обновления приложения cashDESK";
				case 30: return "Файлы приложения cashDESK на Вашем компьютере будут обновлены. Для продолжения установки щелкните по кнопке 'Продолжить'.";
				case 31: return "Приложение cashDESK уже обновлено до версии {0}.";
				case 32: return "Обнаружена более новая версия приложения cashDESK (версия {0}). Обновление до версии {1} не может быть выполнено.";
				case 33: return "Не удалось обнарудить установленную версию приложения cashDESK.";
				case 34: return "Сервер cashDESK приостанавливается.";
				case 35: return "Идет запуск сервера cashDESK.";
				case 36: return "Приложение cashDESK было успешно обновлено.";
				case 37: return "Восстановление или удаление cashDESK";
				case 38: return "Средство администрирования cashDESK";
				case 43: return "Заново создает элементы реестра и меню, а также ярлыки на рабочем столе.";
				case 44: return "Восстановить приложение cashDESK";
				case 45: return "Элементы реестра и меню, а также ярлыки на рабочем столе будут созданы заново. Для продолжения установки щелкните по кнопке 'Продолжить'.";
				case 46: return "Выполняется восстановление";
				case 47: return "Восстанлвление успешно выполнено";
				case 48: return "Удаляет приложение cashDESK с Вашего компьютера.";
				case 49: return "Деинсталляция приложения cashDESK";
				case 50: return "Приложение cashDESK будет удалено с Вашего компьютера. Для продолжения установки щелкните по кнопке 'Продолжить'.";
				// This is a single long option caption, returned as one string with no line
				// breaks.
				case 51: return "Также удалить базу данных CASHDESK, а также все резервные копии, протоколы и программные данные";
				case 52: return "Идет удаление программных файлов.";
				case 53: return "Идет удаление ярлыков на рабочем столе.";
				case 54: return "Идет удаление базы данных и протоколов.";
				case 55: return "Идет удаление всех эллементов реестра Windows .";
				case 56: return "Будет выполнена деинсталляция.";
				case 57: return "Удалить сервер БД SAP";
				case 42: return "Пожалуйста, выберите.";
				case 39: return "Версия";
				case 58: return "Однопользовательская установка";
				case 59: return "Выбранная установка";
				case 60: return "Установка сервера + база данных";
				case 61: return "Кассовое приложение";
				case 62: return "Административное приложение";
				default: return "!!! не определено !!!";
			}
		}

		/// <summary>
		/// Ids 1 through 16, each a group name. Unknown ids return the "не определено" marker.
		/// </summary>
		protected override string HairCutterGroup(int id)
		{
			switch (id) {
				case 1: return "Мужская стрижка";
				case 2: return "Женская стрижка";
				case 3: return "Детская стрижка";
				case 4: return "Татуировка волос";
				case 5: return "Продукты для ухода";
				case 6: return "Косметика (м)";
				case 7: return "Косметика (ж)";
				case 8: return "Другие стрижки";
				case 9: return "Косметика / укладка";
				case 10: return "Инструменты парикмахера";
				case 11: return "Цвета / оттенки волос";
				case 12: return "Товары по уходу";
				case 13: return "Шиньоны";
				case 14: return "Щётки / расчёски";
				case 15: return "Фен";
				case 16: return "Плойки / заколки";
				default: return "!!! не определено !!!";
			}
		}

		/// <summary>
		/// Covers 1 through 60 and then 202 and 203. Every id from 61 to 201, and anything above
		/// 203, falls to the default marker.
		/// </summary>
		protected override string HairCutterProduct(int id)
		{
			switch (id) {
				case 1: return "Мытье / стрижка / укладка";
				case 2: return "Мытье / укладка";
				case 3: return "Тонирование";
				case 4: return "Окрашивание";
				case 5: return "Мелирование";
				case 6: return "Завивка";
				case 7: return "Лечебная процедура";
				case 8: return "Окрашивание ресниц";
				case 9: return "Окрашивание бровей";
				case 10: return "Выщипывание бровей";
				case 11: return "Детская стрижка";
				case 12: return "Бритье";
				case 13: return "Сухая стрижка";
				case 14: return "Прочее";
				case 15: return "Экспресс-татуировка";
				case 16: return "Татуировка";
				case 17: return "Креативная татуировка";
				case 18: return "Дополнительные затраты";
				case 19: return "Угущение настоящих волос";
				case 20: return "Удлинение настоящих волос";
				case 21: return "Парики из искусственных волос";
				case 22: return "Парики из натуральных волос";
				case 23: return "Парики по нулевой стоимости";
				case 24: return "Накладка";
				case 25: return "Удлинение волос";
				case 26: return "Круглая щётка";
				case 27: return "Щётка для длинных волос";
				case 28: return "Щётка для укладки";
				case 29: return "Гребень с редкими зубьями";
				case 30: return "Парикмахерская расчёска";
				case 31: return "Расчёска с металлическим хвостиком";
				case 32: return "Фен";
				case 33: return "Дорожный фен";
				case 34: return "Диффузор";
				case 35: return "Щипцы для выпрямления волос";
				case 36: return "Машинка для стрижки волос";
				case 37: return "Бритва";
				case 38: return "Ножницы";
				case 39: return "Плойка";
				case 40: return "Щипцы для завивки волос";
				case 41: return "Набор электрических бигуди";
				case 42: return "Заколки";
				case 43: return "Обесцвечивание";
				case 44: return "Цвет волос";
				case 45: return "Одноразовая накидка";
				case 46: return "Смывка";
				case 47: return "Флакон-аппликатор";
				case 48: return "Ёмкость для красок";
				case 49: return "Перчатки";
				case 50: return "Кисточка для краски";
				case 51: return "Таблица цветов";
				case 52: return "Окислительный крем";
				case 53: return "Шампунь";
				case 54: return "Кондиционер";
				case 55: return "Гель для волос";
				case 56: return "Формирующий крем";
				case 57: return "Помада";
				case 58: return "Паста";
				case 59: return "Гель для душа";
				case 60: return "Духи";
				// These two ids lie far outside the 1–60 range used above. They are looked up by
				// their own numbers only and are not reached by counting up from 60.
				case 202: return "применять квитанцию для получения заказа";
				case 203: return "Ввод срока";
				default: return "!!! не определено !!!";
			}
		}

		/// <summary>
		/// Ids 1 through 12. Id 11 is a template: formatting with 5 gives "лезвие 5 мм".
		/// </summary>
		protected override string HairCutterDescription(int id)
		{
			switch (id) {
				case 1: return "до 30 кусочков фольги";
				case 2: return "до 15 лет";
				case 3: return "По рецепту";
				case 4: return "маленький";
				case 5: return "средний";
				case 6: return "большой";
				case 7: return "Цена по запросу";
				case 8: return "с регулятором температуры";
				case 9: return "с системой ионизации";
				case 10: return "с принадлежностями";
				case 11: return "лезвие {0} мм";
				case 12: return "Различные варианты на выбор";
				default: return "!!! не определено !!!";
			}
		}

		/// <summary>
		/// Four pairs of texts, each a full name on the odd id and its short form on the next even
		/// id. For example, 3 gives "Фольга" and 4 gives "Ф.".
		/// </summary>
		protected override string HairCutterUnit(int id)
		{
			switch (id) {
				case 1: return "Стрижка";
				case 2: return "Стр";
				case 3: return "Фольга";
				case 4: return "Ф.";
				case 5: return "Креативная";
				case 6: return "Кр.";
				case 7: return "Обработка";
				case 8: return "Обр";
				default: return "!!! не определено !!!";
			}
		}

		/// <summary>
		/// The only public lookup besides GetABC. Ids are six-digit codes grouped in blocks by
		/// their leading digits, and by their texts the 120xxx block is about files and the 130xxx
		/// block about clients, users and the server. Within each block the numbers count up from 1
		/// without gaps.
		/// </summary>
		public override string ErrorText(int id)
		{
			switch (id) {
				case 110001: return "Неверный параметр передачи [{0}].";
				case 110002: return "Внутренняя ошибка [{0}].";
				case 110003: return "Ошибка при связи с сервером.";
				// This entry breaks its line with \r\n, while ids 130006 and 130008 use \n alone.
				// Each returns exactly the sequence written.
				case 110004: return "Не удалось прочитать данные.\r\n[{0}]";
				case 110005: return "У Вас нет достаточно прав для функции №: {0}.";
				case 110006: return "Неверный параметр ввода [{0}].";
				case 110007: return "Необходимо ввести [{0}].";
				case 110008: return "Объект заблокирован и не может быть изменен или удален.";
				case 110009: return "Тайм-аут: объекты сервера более гн действительны. Для редактирования необходимо перезапустить диалоговое окно.";
				case 110010: return "Объект не может быть создан.";
				case 110011: return "Торговый день был закрыт. Не могут быть созданы дальнейшие проводки.";
				case 110012: return "Тип объекта уже имеется и не может использоваться второй раз.";
				// The square brackets around {0} are literal text and frame whatever value is
				// passed.
				case 110013: return "Отрицательное значение [{0}].";
				case 111001: return "Слишком короткий пароль [мин. {0}].";
				case 111002: return "Пароли не идентичны.";
				case 111003: return "Данные пользователя для {0} уже имеются.";
				case 111004: return "День закрыт. Сеанс не может быть создан.";
				case 111005: return "Право не найдено.";
				case 112001: return "Неверный ввод лицензии.";
				case 112002: return "Не найдена действующая лицензия cashDESK.";
				case 120001: return "Файл [{0}] не найден.";
				case 120002: return "Файл [{0}] не может быть открыт.";
				case 120003: return "Файл [{0}] не может быть удален.";
				case 120004: return "Файл [{0}] не может быть загружен.";
				// This template needs three arguments: {0} after "Файл", {1} after the colon and
				// {2} inside the brackets.
				case 120005: return "Файл {0} содержит ошибочную строку: {1}. [{2}]";
				case 130001: return "Клиент с ID [{0}] уже зарегистрирован.";
				case 130002: return "Клиент с ID [{0}] не зарегистрирован.";
				case 130003: return "Пользователь {0} не найден.";
				case 130004: return "Неверный пароль.";
				case 130005: return "Пользователь не зарегистрирован.";
				case 130006: return "Регистрация не возможна.\nВскоре будет выполнен перезапуск сервера.";
				case 130007: return "Сервер [{0}] не найден.";
				case 130008: return "Клиент не может быть зарегистрирован.\n[{0}]";
				case 130009: return "Неверная версия программы. Обновите приложение cashDESK на версию {0}.";
				case 140001: return "Объект уже используется, поэтому не может быть сейчас изменен.";
				case 140002: return "Подчиненный объект уже используется, поэтому не может быть сейчас изменен.";
				case 140003: return "Объект был заблокирован пользователем {0}.";
				case 140004: return "Используется вышестоящий объект.";
				case 140005: return "Объект не содержится в списке.";
				case 140006: return "Клиент пытается разблокировать измененный объект.";
				case 150001: return "БД команду не удалось выполнить.";
				case 150002: return "Ошибка при загрузке из таблицы {0}.";
				case 150003: return "Поврежденный объект [{0}].";
				case 150004: return "Не может быть создана резервная копия базы данных.";
				case 160001: return "В данный момент месяц {0} не может быть закрыт.";
				case 160002: return "В данный момент год {0} не может быть закрыт.";
				case 170001: return "Принтер открыт.";
				case 170002: return "В принтере нет бумаги.";
				// The default marker is formatted immediately with the requested id.
				// ErrorText(170003) therefore returns "!!! Текст ошибки для 170003 не определен.
				// !!!", and the caller never receives a raw placeholder here.
				default: return String.Format("!!! Текст ошибки для {0} не определен. !!!", id);
			}
		}

		/// <summary>
		/// Builds the 33 lower-case Russian letters in alphabet order, with ё placed right after е.
		/// Upper-case letters are not included. A new list is filled on every call, so each caller
		/// gets its own array.
		/// </summary>
		public override char[] GetABC()
		{
			// The full type name is written out because the file imports only System, not
			// System.Collections.Generic.
			System.Collections.Generic.List<char> abc = new System.Collections.Generic.List<char>();
			abc.Add('а');
			abc.Add('б');
			abc.Add('в');
			abc.Add('г');
			abc.Add('д');
			abc.Add('е');
			// Placing ё here keeps alphabet order. It differs from Unicode code-point order, where
			// ё sorts after я.
			abc.Add('ё');
			abc.Add('ж');
			abc.Add('з');
			abc.Add('и');
			abc.Add('й');
			abc.Add('к');
			abc.Add('л');
			abc.Add('м');
			abc.Add('н');
			abc.Add('о');
			abc.Add('п');
			abc.Add('р');
			abc.Add('с');
			abc.Add('т');
			abc.Add('у');
			abc.Add('ф');
			abc.Add('х');
			abc.Add('ц');
			abc.Add('ч');
			abc.Add('ш');
			abc.Add('щ');
			abc.Add('ъ');
			abc.Add('ы');
			abc.Add('ь');
			abc.Add('э');
			abc.Add('ю');
			abc.Add('я');
			// ToArray copies the list into a new array. Changing the returned array affects no
			// later call.
			return abc.ToArray();
		}
	}
}
