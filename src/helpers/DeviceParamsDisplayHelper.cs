/*
 * Fills a WinForms DataGridView with device parameters that arrive as a key/value dictionary. Each
 * parameter becomes one row holding a small icon, a display title and the value. The constructor
 * builds two lookup tables: one maps uppercase parameter keys to icon names, the other maps
 * lowercase keys to titles. Show stores the target grid and runs fill on that grid's UI thread.
 * fill reformats analog readings that carry an error flag, hides the flag keys and one more key,
 * and falls back to a default icon and to the raw key when a map has no entry.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;
using System.Reflection;

namespace Loader.helpers
{
    /// <summary>
    /// Holds one grid at a time, which the most recent Show call sets. Because of that, a single
    /// instance can render into different grids one after another, but not into two at once.
    /// </summary>
    class DeviceParamsDisplayHelper
    {
        /// <summary>
        /// Static and readonly, so every instance and every fill assigns this same Font object to
        /// the grid's default cell style. No new Font is created per call.
        /// </summary>
        private static readonly Font font = new Font("Arial", 8);
        /// <summary>
        /// Null until Show runs. runInCorrectThread reads it, so Show has to assign it before any
        /// marshaling happens.
        /// </summary>
        protected DataGridView grid;

        /// <summary>
        /// Keys are lowercase because getParamTitle lowercases the incoming key before the lookup.
        /// </summary>
        protected Dictionary<string, string> titlesMap;
        /// <summary>
        /// Keys are uppercase and are matched exactly. getIcoTitle does not change their case, so
        /// an incoming "batv" would get the default icon, while "BATV" gets its own.
        /// </summary>
        protected Dictionary<string, string> icoMap;

        /// <summary>
        /// Both maps are built here, before Show can be called. fill depends on them through getIco
        /// and getParamTitle.
        /// </summary>
        public DeviceParamsDisplayHelper()
        {
            generateTitleMap();
            generateIcoMap();
        }

        /// <summary>
        /// Assigning the grid field must come first, because runInCorrectThread checks
        /// this.grid.InvokeRequired. Control.Invoke is synchronous, so Show returns only after fill
        /// has finished, whichever thread calls it.
        /// </summary>
        public void Show(DataGridView grid, Dictionary<string, string> data)
        {
            this.grid = grid;
            this.runInCorrectThread(() =>
            {
                fill(data);
            });
        }

        protected void fill(Dictionary<string, string> data)
        {
            // Existing rows are removed first, so a repeated Show replaces the table instead of
            // appending to it.
            this.grid.Rows.Clear();
            // Turning off row autosizing and user resizing keeps every row at the grid's fixed
            // height. This matches the 15x15 icons that getIco produces.
            this.grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            this.grid.AllowUserToResizeRows = false;

            // One Font serves every fill.
            this.grid.DefaultCellStyle.Font = font;

            // The ADCnERR flags are still read by formatAdcValue before this list hides them, so
            // they change the shown ADC values without getting rows of their own. BTNAME is simply
            // left out.
            string[] keysToHide = new string[] { "ADC1ERR", "ADC2ERR", "ADC3ERR", "ADC4ERR", "ADC5ERR", "ADC6ERR", "BTNAME" };
            string value;
            // Rows follow the dictionary's enumeration order. No sorting is applied.
            foreach (string paramName in data.Keys)
            {
                // By default the raw string is shown unchanged. Only ADC readings are rewritten.
                value = data[paramName];
                // The length-4 check picks "ADC1" through "ADC6" but not "ADC1ERR", which is 7
                // characters long, so the flags themselves are never run through formatAdcValue.
                // Any fourth character passes this test, for example "ADCX".
                if (paramName.Length == 4 && paramName.Substring(0, 3) == "ADC")
                {
                    value = formatAdcValue(data, paramName);
                }

                // Hiding is checked after formatting, so a hidden key can still feed another row's
                // value through formatAdcValue.
                if (Array.IndexOf(keysToHide, paramName) == -1)
                {
                    // The three values fill the row's first three columns in order: icon, title,
                    // value. The grid must already have columns laid out that way. Each row gets
                    // its own new Bitmap from getIco.
                    grid.Rows.Add(new Object[] { getIco(paramName), getParamTitle(paramName), value });
                }
            }

        }

        /// <summary>
        /// Runs func on the thread that owns the grid, so fill can touch grid controls safely from
        /// a worker thread. Any thread may call it, but this.grid must already be set.
        /// </summary>
        public void runInCorrectThread(Action func)
        {
            // InvokeRequired is true when the caller is not on the thread that created the grid's
            // handle.
            if (this.grid.InvokeRequired)
            {
                // Invoke blocks until the delegate has finished on the UI thread. An exception
                // thrown inside func is passed back to the calling thread.
                this.grid.Invoke(
                    new MethodInvoker(
                        () =>
                        {
                            // On the UI thread, InvokeRequired is now false, so this recursive
                            // call runs func directly. The recursion therefore goes at most one
                            // level deep.
                            runInCorrectThread(func);
                        }
                    )
                );
            }
            else
            {
                func();
            }
        }

        /// <summary>
        /// Precondition: data must contain the matching "ADCnERR" key. If it does not, the
        /// dictionary indexer throws KeyNotFoundException, which leaves fill and, when marshaled,
        /// reaches Show's caller.
        /// </summary>
        protected string formatAdcValue(Dictionary<string, string> data, string key)
        {
            // Takes the fourth character as the sensor number. For example, "ADC3" gives "3", and
            // the method then reads data["ADC3ERR"].
            string adcNumber = key.Substring(3, 1);

            // Only the exact string "1" counts as an error. "0", "true" or anything else returns
            // the reading unchanged.
            if (data["ADC" + adcNumber + "ERR"] == "1")
            {
                // Worked example: ADC2 = "12.6" with ADC2ERR = "1" produces "ERR13".
                return "ERR" + formatAdcErrorString(data[key]);
            }

            return data[key];
        }

        /// <summary>
        /// Turns a numeric string into its rounded whole-number text. Non-numeric input makes
        /// Double.Parse throw FormatException, which leaves fill.
        /// </summary>
        protected string formatAdcErrorString(string value)
        {
            // Both '.' and ',' are replaced with the configured separator, so "12.6" and "12,6"
            // reach Double.Parse in the same form. Double.Parse without a format provider reads
            // with the current culture, so the parse works only when that culture accepts the
            // configured separator.
            value = value.Replace(".", MainConfig.NumberDecimalSeparatorReplace);
            value = value.Replace(",", MainConfig.NumberDecimalSeparatorReplace);

            double digitValue = Double.Parse(value);
            // Math.Round with no mode rounds halves to the nearest even number. So 12.5 becomes
            // 12, 13.5 becomes 14, and 12.6 becomes 13.
            double rounded = Math.Round(digitValue);

            // A whole-valued double prints without a fractional part, for example "13". A negative
            // reading keeps its minus sign, as in "-4".
            return rounded.ToString();
        }

        /// <summary>
        /// Calling this again replaces the map with a fresh one. Keys passed to Add must be
        /// distinct, because Dictionary.Add throws ArgumentException on a duplicate key.
        /// </summary>
        protected void generateIcoMap()
        {
            this.icoMap = new Dictionary<string, string>();

            // Values use hyphens. getIcoTitle turns them into underscores before the resource
            // lookup, so "information-outline" is looked up as "information_outline".
            this.icoMap.Add("VER", "information-outline");
            this.icoMap.Add("MVER", "information-outline");
            this.icoMap.Add("UPTIME", "timer");
            this.icoMap.Add("TIME", "timer");

            this.icoMap.Add("MT", "temperature-celsius");
            this.icoMap.Add("T2", "temperature-celsius");
            this.icoMap.Add("T3", "temperature-celsius");
            this.icoMap.Add("AMBT", "weather-partlycloudy");

            this.icoMap.Add("SP", "thermometer");
            this.icoMap.Add("SP2", "thermometer");
            this.icoMap.Add("SP3", "thermometer");

            this.icoMap.Add("CONF", "clock-start");
            this.icoMap.Add("CONF2", "clock-start");
            this.icoMap.Add("CONF3", "clock-start");

            this.icoMap.Add("RPM", "engine-outline");
            this.icoMap.Add("DR", "glassdoor");
            this.icoMap.Add("BATV", "car-battery");
            this.icoMap.Add("BATA", "battery-charging-40");
            this.icoMap.Add("AFZT", "oil-temperature");
            this.icoMap.Add("STATE", "fan");
            this.icoMap.Add("STATE2", "fan");
            this.icoMap.Add("STATE3", "fan");
            this.icoMap.Add("HM", "engine-outline");
            this.icoMap.Add("HME", "power-socket");
            this.icoMap.Add("HMT", "power-socket");

            this.icoMap.Add("ALCOUNT", "alert");
            this.icoMap.Add("AL1", "alert");
            this.icoMap.Add("AL2", "alert");
            this.icoMap.Add("AL3", "alert");
            this.icoMap.Add("AL4", "alert");
            this.icoMap.Add("AL5", "alert");
            this.icoMap.Add("AL6", "alert");

            this.icoMap.Add("NO_CONNECT", "power");

            this.icoMap.Add("REFTYPE", "truck");
            this.icoMap.Add("VRN", "truck");
            this.icoMap.Add("SUCT", "format-paragraph");
            this.icoMap.Add("BATRF", "battery-minus");
            this.icoMap.Add("TRSN", "truck-delivery");

            // All six analog sensor keys share one icon. Their error flags have no entry, which
            // does not matter because fill never shows those keys.
            this.icoMap.Add("ADC1", "auto-fix");
            this.icoMap.Add("ADC2", "auto-fix");
            this.icoMap.Add("ADC3", "auto-fix");
            this.icoMap.Add("ADC4", "auto-fix");
            this.icoMap.Add("ADC5", "auto-fix");
            this.icoMap.Add("ADC6", "auto-fix");
        }

        /// <summary>
        /// Like generateIcoMap, this rebuilds the map on each call, and a duplicate key would make
        /// Add throw ArgumentException.
        /// </summary>
        protected void generateTitleMap()
        {
            this.titlesMap = new Dictionary<string, string>();

            // Many entries are general interface texts rather than parameter names. fill shows one
            // of them only when an incoming key, lowercased, equals its key. Entries that match no
            // parameter are never displayed by this class.
            this.titlesMap.Add("app_name", "evnoRa");
            this.titlesMap.Add("action_settings", "Settings");
            this.titlesMap.Add("title_activity_params", "ParamsActivity");
            this.titlesMap.Add("devtype", "Тип устройства");
            this.titlesMap.Add("reftype", "Тип установки");
            this.titlesMap.Add("vrn", "Гос.номер ТС");
            this.titlesMap.Add("ver", "Версия ПО evnoRa*");
            this.titlesMap.Add("mver", "Версия метрологического модуля");
            this.titlesMap.Add("mt", "Температура ХОУ");
            this.titlesMap.Add("ambt", "Температура окр. воздуха");
            this.titlesMap.Add("sp", "Температура установленная");
            this.titlesMap.Add("sp2", "Установленная температура секция 2");
            this.titlesMap.Add("sp3", "Установленная температура секция 3");
            this.titlesMap.Add("t2", "Температура ХОУ секция 2");
            this.titlesMap.Add("t3", "Температура ХОУ секция 3");
            this.titlesMap.Add("conf", "Конфигурация компрессора");
            this.titlesMap.Add("conf2", "Конфигурация компрессора (зона 2)");
            this.titlesMap.Add("conf3", "Конфигурация компрессора (зона 3)");
            this.titlesMap.Add("rpm", "Обороты двигателя");
            this.titlesMap.Add("in", "Дискретный вход");
            this.titlesMap.Add("dr", "Состояние двери");
            this.titlesMap.Add("batv", "Напряжение аккумулятора");
            this.titlesMap.Add("bata", "Сила тока аккумулятора");
            this.titlesMap.Add("batrf", "Опорное напряжение аккумулятора");
            this.titlesMap.Add("afzt", "Температура ОЖ");
            this.titlesMap.Add("state", "Состояние системы");
            this.titlesMap.Add("state2", "Состояние системы (зона 2)");
            this.titlesMap.Add("state3", "Состояние системы (зона 3)");
            this.titlesMap.Add("hm", "Моточасы работы двигателя");
            this.titlesMap.Add("hme", "Моточасы работы от сети");
            this.titlesMap.Add("hmt", "Моточасы общие");
            this.titlesMap.Add("lic", "Лицензия");
            this.titlesMap.Add("lic_desc", "Лицензия на устройство evnoRa");
            this.titlesMap.Add("tcd", "Температура нагнетания");
            this.titlesMap.Add("suct", "Давление компрессора");
            this.titlesMap.Add("ts", "Температура вых.");
            this.titlesMap.Add("trsn", "Серийный номер прицепа");
            this.titlesMap.Add("refsn", "Серийный номер установки");
            this.titlesMap.Add("alcount", "Количество ошибок");
            this.titlesMap.Add("al1", "Код самой важной ошибки");
            this.titlesMap.Add("al2", "Код 2й по важности ошибки");
            this.titlesMap.Add("al3", "Код 3й по важности ошибки");
            this.titlesMap.Add("al4", "Код 4й по важности ошибки");
            this.titlesMap.Add("al5", "Код 5й по важности ошибки");
            this.titlesMap.Add("al6", "Код 6й по важности ошибки");
            this.titlesMap.Add("alcode_", "Код ");
            this.titlesMap.Add("alend", "й по хронологии ошибки");
            this.titlesMap.Add("alzone_", "Зона возникновения ");
            this.titlesMap.Add("allvl_", "Уровень важности ");
            this.titlesMap.Add("alclrbl_", "Доступ на сброс ");
            this.titlesMap.Add("no_connect", "Наличие связи с ХОУ");
            this.titlesMap.Add("in1", "Цифровой вход 1");
            this.titlesMap.Add("in2", "Цифровой вход 2");
            this.titlesMap.Add("adc1", "Аналоговый датчик температуры 1");
            this.titlesMap.Add("adc2", "Аналоговый датчик температуры 2");
            this.titlesMap.Add("adc3", "Аналоговый датчик температуры 3");
            this.titlesMap.Add("adc4", "Аналоговый датчик температуры 4");
            this.titlesMap.Add("adc5", "Аналоговый датчик температуры 5");
            this.titlesMap.Add("adc6", "Аналоговый датчик температуры 6");
            this.titlesMap.Add("hs", "Датчик влажности");
            this.titlesMap.Add("hs_short", "Влажность");
            this.titlesMap.Add("in1_short", "Вход 1");
            this.titlesMap.Add("in2_short", "Вход 2");
            this.titlesMap.Add("adc1_short", "Датчик 1");
            this.titlesMap.Add("adc1_widget", "Датчик 1");
            this.titlesMap.Add("adc2_short", "Датчик 2");
            this.titlesMap.Add("adc2_widget", "Датчик 2");
            this.titlesMap.Add("adc3_short", "Датчик 3");
            this.titlesMap.Add("adc3_widget", "Датчик 3");
            this.titlesMap.Add("adc4_short", "Датчик 4");
            this.titlesMap.Add("adc4_widget", "Датчки 4");
            this.titlesMap.Add("adc5_short", "Датчик 5");
            this.titlesMap.Add("adc5_widget", "Датчик 5");
            this.titlesMap.Add("adc6_short", "Датчик 6");
            this.titlesMap.Add("adc6_widget", "Датчик 6");
            this.titlesMap.Add("mt_short", "t внутри");
            this.titlesMap.Add("mt_widget", "Внутри");
            this.titlesMap.Add("t2_short", "t2 внутри");
            this.titlesMap.Add("t2_widget", "Внутри 2");
            this.titlesMap.Add("t3_short", "t3 внутри");
            this.titlesMap.Add("t3_widget", "Внутри 3");
            this.titlesMap.Add("ambt_short", "t окр. воздуха");
            this.titlesMap.Add("in_short", "Вход 1");
            this.titlesMap.Add("sp_short", "t уст.");
            this.titlesMap.Add("sp_widget", "Задано");
            this.titlesMap.Add("sp2_short", "t2 уст.");
            this.titlesMap.Add("sp2_widget", "Задано 2");
            this.titlesMap.Add("sp3_short", "t3 уст.");
            this.titlesMap.Add("sp3_widget", "Задано 3");
            this.titlesMap.Add("conf_short", "Конфигурация");
            this.titlesMap.Add("conf_short2", "Конфигурация 2");
            this.titlesMap.Add("conf_short3", "Конфигурация 3");
            this.titlesMap.Add("rpm_short", "Обороты");
            this.titlesMap.Add("dr_short", "Дверь");
            this.titlesMap.Add("batv_short", "Аккум. V");
            this.titlesMap.Add("bata_short", "Аккум. A");
            this.titlesMap.Add("afzt_short", "t о.ж.");
            this.titlesMap.Add("state_short", "Состояние");
            this.titlesMap.Add("state_short2", "Состояние 2");
            this.titlesMap.Add("state_short3", "Состояние 3");
            this.titlesMap.Add("temp_probe_short", "Вход 2");
            this.titlesMap.Add("hm_short", "Моточасы");
            this.titlesMap.Add("hme_short", "Моточасы от сети");
            this.titlesMap.Add("hmt_short", "Моточасы общие");
            this.titlesMap.Add("alcount_short", "Ошибки");
            this.titlesMap.Add("noconnect_short", "Вкл\\выкл");
            this.titlesMap.Add("thermoking", "Thermo King");
            this.titlesMap.Add("carrier", "Carrier Supra/Maxima");
            this.titlesMap.Add("zanotti", "Zanotti UNO");
            this.titlesMap.Add("thermalmaster", "Thermal Master");
            this.titlesMap.Add("carrier_vector", "Carrier Vector");
            this.titlesMap.Add("mitsubishi", "Mitsubishi");
            this.titlesMap.Add("noerrors", "Нет ошибок");
            this.titlesMap.Add("stop", "Стоп");
            this.titlesMap.Add("heat", "Нагрев");
            this.titlesMap.Add("cool", "Охлаждение");
            this.titlesMap.Add("defrost", "Оттайка");
            this.titlesMap.Add("no", "Нет");
            this.titlesMap.Add("low", "Малые");
            this.titlesMap.Add("high", "Высокие");
            this.titlesMap.Add("engoff", "Двиг. выкл");
            this.titlesMap.Add("disellow", "Дизель,Малые");
            this.titlesMap.Add("diselhigh", "Дизель,Высокие");
            this.titlesMap.Add("fromnet", "От сети");
            this.titlesMap.Add("close", "Закрыта");
            this.titlesMap.Add("open", "Открыта");
            this.titlesMap.Add("in_desc", "Наличие напряжения на дискретном входе 1 (0 - менее 3.3 В; 1 - более 3.3 В)");
            this.titlesMap.Add("temp_probe_desc", "Аналоговый вход evnoRa (вход 2) В зависимости от напряжения пока выдается значение по АЦП");
            this.titlesMap.Add("temp_probe", "Аналоговый вход");
            this.titlesMap.Add("mt_desc", "Температура внутри основной (либо единственной) секции ХОУ");
            this.titlesMap.Add("sp2_desc", "Температура установленная для 2й секции рефрижератора");
            this.titlesMap.Add("sp3_desc", "Температура установленная для 3й секции рефрижератора");
            this.titlesMap.Add("t2_desc", "Температура внутри 2й секции рефрижератора");
            this.titlesMap.Add("t3_desc", "Температура внутри 3й секции рефрижератора");
            this.titlesMap.Add("ambt_desc", "Температура воздуха за бортом ХОУ");
            this.titlesMap.Add("sp_desc", "Температура установленная для основной (либо единственной) секции ХОУ");
            this.titlesMap.Add("conf_desc", "Состояние режима работы компрессора");
            this.titlesMap.Add("conf2_desc", "Состояние режима работы компрессора (для зоны 2)");
            this.titlesMap.Add("conf3_desc", "Состояние режима работы компрессора (для зоны 3)");
            this.titlesMap.Add("rpm_desc", "Количество оборотов двигателя привода компрессора");
            this.titlesMap.Add("dr_desc", "Состояние основной двери установки");
            this.titlesMap.Add("batv_desc", "Напряжение основного аккумулятора установки");
            this.titlesMap.Add("bata_desc", "Сила тока основного аккумулятора установки");
            this.titlesMap.Add("afzt_desc", "Температура охлаждающей жидкости двигателя привода компрессора");
            this.titlesMap.Add("alcount_desc", "Количество ошибок (alarms) ХОУ");
            this.titlesMap.Add("alpr1_desc", "Код самой важной ошибки (alarm)");
            this.titlesMap.Add("alpr2_desc", "Код 2й по важности ошибки (alarm)");
            this.titlesMap.Add("alpr3_desc", "Код 3й по важности ошибки (alarm)");
            this.titlesMap.Add("alpr4_desc", "Код 4й по важности ошибки (alarm)");
            this.titlesMap.Add("alpr5_desc", "Код 5й по важности ошибки (alarm)");
            this.titlesMap.Add("alpr6_desc", "Код 6й по важности ошибки (alarm)");
            this.titlesMap.Add("ts_desc", "Температура на выходе из испарителя");
            this.titlesMap.Add("noconnect_desc", "Наличие связи с ХОУ");
            this.titlesMap.Add("need_to_upgrade", "Необходимо обновить приложение!");
            this.titlesMap.Add("agreement", "С целью улучшения качества приложение собирает анонимную статистику, включающую в себя:");
            this.titlesMap.Add("agreement_list1", "серийные номера устройств evnoRa");
            this.titlesMap.Add("agreement_list2", "сведения о возможных неполадках при работе ПО");
            this.titlesMap.Add("attension", "Внимание!");
            this.titlesMap.Add("no_device", "Устройств evnoRa* поблизости не обнаружено. Убедитесь, что вы находитесь в непосредственной близости от установки.");
            this.titlesMap.Add("no_archive", "На данной вкладке располагается архив файлов, считанных с устройств evnoRa Registrator. На настоящий момент архив пуст.");
            // This class does no placeholder substitution. If a parameter key ever mapped to a
            // title containing %s, the text would appear as written.
            this.titlesMap.Add("ask_device", "evnoRa прошивка %s. Опрос устройства...");
            this.titlesMap.Add("noconnect_to_ref", "Нет связи");
            this.titlesMap.Add("hasconnect_to_ref", "Связь есть");
            this.titlesMap.Add("sn", "Серийный номер evnoRa*");
            this.titlesMap.Add("bt_not_support", "Ваше устройство не поддерживает bluetooth!");
            this.titlesMap.Add("actuality", "Актуальность данных");
            this.titlesMap.Add("unknown", "Неизвестно");
            this.titlesMap.Add("sec_before_pattern", "%s с. назад");
            this.titlesMap.Add("warning_message", "Обратите внимание на параметры, выделенные красным цветом!");
            this.titlesMap.Add("hello_blank_fragment", "Hello blank fragment");
            this.titlesMap.Add("params", "Параметры");
            this.titlesMap.Add("registrator", "Регистратор");
            this.titlesMap.Add("debug", "Отладка");
            this.titlesMap.Add("devlist", "Устройства");
            this.titlesMap.Add("archive", "Архив");
            this.titlesMap.Add("select_period", "Период");
            this.titlesMap.Add("select_format", "Формат");
            this.titlesMap.Add("select_details", "Детализация");
            this.titlesMap.Add("back", "НАЗАД");
            this.titlesMap.Add("next", "ДАЛЬШЕ");
            this.titlesMap.Add("metrologic", "Метрология");
            this.titlesMap.Add("select_params", "Датчики");
            this.titlesMap.Add("mitsubishi_state_shutdown", "Shut down");
            this.titlesMap.Add("mitsubishi_state_irregular_shutdown", "Irregular shut down");
            this.titlesMap.Add("mitsubishi_state_itsd", "I.T.S.D");
            this.titlesMap.Add("mitsubishi_state_thermostat_off", "Thermostat off");
            this.titlesMap.Add("mitsubishi_state_defrost", "Разморозка");
            this.titlesMap.Add("mitsubishi_state_heating", "Нагрев");
            this.titlesMap.Add("mitsubishi_state_cooling", "Охлаждение");
            this.titlesMap.Add("mitsubishi_state_compulsory_shut_down", "Сompulsory shut down");
            this.titlesMap.Add("mitsubishi_state_pti_operation", "PTI operation");
            this.titlesMap.Add("mitsubishi_state_compulsory_thermostat_off", "Compulsory thermostat off");
            this.titlesMap.Add("mitsubishi_state_null", "NULL");
            this.titlesMap.Add("configurator", "Конфигуратор");
            this.titlesMap.Add("no_selected", "Не выбран");
            this.titlesMap.Add("uptime", "Время с момента старта evnoRa");
            this.titlesMap.Add("uptime_short", "Секунд со старта");
            this.titlesMap.Add("title_activity_settings", "Настройки evnoRa");
            this.titlesMap.Add("time", "Часы на устройстве (UTC-0)");
            this.titlesMap.Add("time_short", "Время на устройстве");
            this.titlesMap.Add("title_activity_about", "evnoRa");
            this.titlesMap.Add("carrier_vector_1350", "Carrier Vector 1350");
            this.titlesMap.Add("confirm", "Подтверждение");
            this.titlesMap.Add("archive_delete_warning", "Вы действительно собираетесь удалить все записи из архива?");
            this.titlesMap.Add("yes", "Да");
            this.titlesMap.Add("archive_is_deleted", "Архив удален!");
            this.titlesMap.Add("for_access_to_archive_need_confirm", "Для доступа к архиву необходимо в настройках приложения разрешить доступ к карте памяти");
            this.titlesMap.Add("work_with_db_blocked", "Работа с БД заблокирована, так как нет доступа к карте памяти");
            this.titlesMap.Add("statistic", "Статистика");
            this.titlesMap.Add("reftype_not_selected", "Не выбран");
            this.titlesMap.Add("reftypr_thermoking", "Thermo King SLX/T/UT");
            this.titlesMap.Add("reftype_supra", "Carrier Supra/Maxima");
            this.titlesMap.Add("reftype_zanotti", "Zanotti DFZ/TFZ/UNO");
            this.titlesMap.Add("reftype_thermalmaster", "Thermal Master 5100/8100/3500");
            this.titlesMap.Add("reftype_vector", "Carrier Vector 1550/1850");
            this.titlesMap.Add("reftupe_mitsubishi", "Mitsubishi TNW/TU");
            this.titlesMap.Add("reftype_vector_1350", "Carrier Vector 1350");
            this.titlesMap.Add("time_15_seconds", "15 сек");
            this.titlesMap.Add("time_30_seconds", "30 сек");
            this.titlesMap.Add("time_1_minute", "1 мин");
            this.titlesMap.Add("time_2_minutes", "2 мин");
            this.titlesMap.Add("time_5_minutes", "5 мин");
            this.titlesMap.Add("time_15_minutes", "15 мин");
            this.titlesMap.Add("time_30_minutes", "30 мин");
            this.titlesMap.Add("time_1_hour", "1 час");
            this.titlesMap.Add("time_2_hours", "2 часа");
            this.titlesMap.Add("time_3_hours", "3 часа");
            this.titlesMap.Add("time_6_hours", "6 часов");
            this.titlesMap.Add("speed_250_kbps", "250 кб/сек");
            this.titlesMap.Add("speed_500_kbps", "500 кб/сек");
            this.titlesMap.Add("speed_1000_kbps", "1000 кб/сек");
            this.titlesMap.Add("without_pin", "Без привязки");
            this.titlesMap.Add("door1", "Дверь 1");
            this.titlesMap.Add("door2", "Дверь 2");
            this.titlesMap.Add("door3", "Дверь 3");
            this.titlesMap.Add("exchange_data", "Обмен данными");
            this.titlesMap.Add("send_firmware_to_device", "Отправка прошивки на устройство");
            this.titlesMap.Add("error_when_update", "Ошибка при обновлении ПО на устройстве!");
            this.titlesMap.Add("reboot_device", "Перезагрузка устройства");
            this.titlesMap.Add("setting", "Установка");
            this.titlesMap.Add("passw_not_be_empty", "Пароль не должен быть пустым!");
            this.titlesMap.Add("check_password", "Проверка пароля");
            this.titlesMap.Add("wrong_password", "Неверный пароль!");
            this.titlesMap.Add("unknown_error", "Неизвестная ошибка!");
            this.titlesMap.Add("device_was_reboot_need_reconnect", "Устройство перезагружено с новой конфигурацией. Требуется переподключение!");
            this.titlesMap.Add("getting", "Опрашиваем");
            this.titlesMap.Add("tip_hou", "тип ХОУ");
            this.titlesMap.Add("req_period", "периодичности опроса");
            this.titlesMap.Add("speed_can_bus", "скоростьи CAN шины");
            this.titlesMap.Add("period_main_frame", "периодичности опорного кадра");
            this.titlesMap.Add("bt_name", "имени устройства по Bluetooth");
            this.titlesMap.Add("vrn_rq", "гос.номера транспортного средства");
            this.titlesMap.Add("name_sensor_1", "имени датчика 1");
            this.titlesMap.Add("name_sensor_2", "имени датчика 2");
            this.titlesMap.Add("name_sensor_3", "имени датчика 3");
            this.titlesMap.Add("name_sensor_4", "имени датчика 4");
            this.titlesMap.Add("name_sensor_5", "имени датчика 5");
            this.titlesMap.Add("name_sensor_6", "имени датчика 6");
            this.titlesMap.Add("len_sensor_1", "длины кабеля датчика 1");
            this.titlesMap.Add("len_sensor_2", "длины кабеля датчика 2");
            this.titlesMap.Add("len_sensor_3", "длины кабеля датчика 3");
            this.titlesMap.Add("len_sensor_4", "длины кабеля датчика 4");
            this.titlesMap.Add("len_sensor_5", "длины кабеля датчика 5");
            this.titlesMap.Add("len_sensor_6", "длины кабеля датчика 6");
            this.titlesMap.Add("s_sensor_1", "сечения кабеля датчика 1");
            this.titlesMap.Add("s_sensor_2", "сечения кабеля датчика 2");
            this.titlesMap.Add("s_sensor_3", "сечения кабеля датчика 3");
            this.titlesMap.Add("s_sensor_4", "сечения кабеля датчика 4");
            this.titlesMap.Add("s_sensor_5", "сечения кабеля датчика 5");
            this.titlesMap.Add("s_sensor_6", "сечения кабеля датчика 6");
            this.titlesMap.Add("pit_to_zones", "привязок датчиков к зонам");
            this.titlesMap.Add("period_reg_data", "периода регистрации данных");
            this.titlesMap.Add("pin_out_1", "привязки цифр. вх. 1");
            this.titlesMap.Add("pin_out_2", "привязки цифр. вх. 2");
            this.titlesMap.Add("no_license_title", "На устройстве отсутствует лицензия.");
            this.titlesMap.Add("no_license_message", "Необходимо получить файл с лицензией и активировать устройство");
            this.titlesMap.Add("requesting", "Опрос");
            this.titlesMap.Add("period_limit_warning", "Выбранный период регистрации позволяет хранить данные только в пределах 2х месяцев!");
            this.titlesMap.Add("db", "БД");
            this.titlesMap.Add("export", "Экспорт");
            this.titlesMap.Add("input_adc_number", "Введите номер ADC");
            this.titlesMap.Add("adc_number_1_dig_without_spaces", "Номер ADC одной цифррой без пробелов!!!");
            this.titlesMap.Add("input_acuracy", "Введите значение ACURACY");
            this.titlesMap.Add("float_with_point_without_spaces", "float с точкой без пробелов!!!");
            this.titlesMap.Add("read_cancel_message", "Операция отменена");
            this.titlesMap.Add("read_successfull", "Данные успешно прочитаны");
            this.titlesMap.Add("error", "Ошибка");
            this.titlesMap.Add("read_error_message", "Не удалось завершить чтение данных!");
            this.titlesMap.Add("no_printers_warning", "Не обнаружено принтеров для печати!");
            this.titlesMap.Add("print", "Печать");
            this.titlesMap.Add("prepare_for_export", "Идет подготовка данных к экспорту");
            this.titlesMap.Add("saving_to_file", "Сохранение в файл");
            this.titlesMap.Add("csv_gen_err", "Ошибка при формировании csv файла!");
            this.titlesMap.Add("warning", "Предупреждение");
        }

        /// <summary>
        /// Maps a parameter key to a 15x15 image. The chain is icoMap, then resource name, then
        /// embedded resource, with a shared default used at each missing step.
        /// </summary>
        protected Image getIco(string name)
        {
            // Returns "information_outline" for a key that is not in icoMap. That makes unmapped
            // parameters use the same default as a missing resource.
            string icoName = getIcoTitle(name);

            // GetObject looks the resource up by name and returns null when no resource of that
            // name exists. The cast to Image assumes every named entry is an image resource.
            Image ico = (Image)Properties.Resources.ResourceManager.GetObject(icoName);

            // A name can appear in icoMap and still have no matching resource. This branch covers
            // that case with the default icon.
            if (ico == null)
            {
                ico = (Image)Properties.Resources.ResourceManager.GetObject("information_outline");
            }

            // Always returns a new, scaled copy rather than the resource object itself, so each
            // row owns its own bitmap. For example, a 24x24 resource is resized to 15x15.
            return new System.Drawing.Bitmap(ico, 15, 15);
        }

        /// <summary>
        /// Lowercasing lets "BATV", "batv" and "BatV" all resolve to the "batv" title.
        /// </summary>
        protected string getParamTitle(string key)
        {
            try
            {
                // A missing key makes the indexer throw KeyNotFoundException, which the catch
                // below turns into a fallback value.
                return titlesMap[key.ToLower()];
            }
            catch (Exception)
            {
                // Falls back to the key exactly as it arrived, with its original case. So an
                // unknown "FOO" is shown as "FOO", not "foo".
                return key;
            }
        }

        /// <summary>
        /// Converts a parameter key into a resource name. Any exception in the lookup leads to the
        /// default resource name.
        /// </summary>
        protected string getIcoTitle(string key)
        {
            try
            {
                // Hyphens are replaced because resource lookups use underscore names. For example,
                // "BATA" maps to "battery-charging-40", which becomes "battery_charging_40".
                return icoMap[key].Replace("-", "_");
            }
            catch (Exception)
            {
                // This is the same resource name that getIco falls back to when a named resource
                // is missing, so both fallback paths load one image.
                return "information_outline";
            }
        }
    }
}
