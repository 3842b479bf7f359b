/*
 * Holds every user-visible text in two languages. Each one-dimensional array has Russian at index
 * 0 and English at index 1, and the form reads a text as Text__X[Lang.Sel], so changing Sel
 * changes every text read after that. Texts already on controls stay as they are until they are
 * assigned again. Each two-dimensional array lists the items of a combo box, one row per item, and
 * each row again holds Russian and then English. No member is static, so the texts belong to the
 * instance the form reads through Lang.
 */
namespace CONTROL_MOTOR_START
{
    class Languages
    {
        /// <summary>
        /// These name the two columns, and every array below keeps this order, so a further
        /// language needs one more entry in each array.
        /// </summary>
        public int RUS = 0;
        public int USA = 1;
        /// <summary>
        /// Sel starts on the Russian column. Any value other than 0 or 1 makes every lookup throw
        /// IndexOutOfRangeException.
        /// </summary>
        public int Sel = 0;
        public string[] Text__Control_ToolStripMenuItem = { "Управление", "Control" };


        /// <summary>
        /// Preset menu entries. The four texts differ only after the arrow, so the Russian and
        /// English columns of each entry must name the same preset.
        /// </summary>
        public string[] Text__ToolStripMenuItem_Setup_E65_M_H = { "Установки: E65/66/67/RR → Двиг. и Отоп.", "Settings: E65/66/67/RR → Engine and Aux Heating" };
        public string[] Text__ToolStripMenuItem_Setup_E65_M = { "Установки: E65/66/67/RR → Двигатель", "Settings: E65/66/67/RR → Engine" };
        public string[] Text__ToolStripMenuItem_Setup_E65_M_USA = { "Установки: E65/66/67/RR → Двигатель USA", "Settings: E65/66/67/RR → Engine USA" };
        public string[] Text__ToolStripMenuItem_Setup_E60_H = { "Установки: E60...64/7x/9x → Отопитель", "Settings: E60...64/7x/9x → Aux Heating" };
        public string[] Text__LoadSettingToolStripMenuItem = { "Загрузить настройки", "Load Settings" };
        public string[] Text__SaveSettingToolStripMenuItem = { "Сохранить настройки", "Save Settings" };
        public string[] Text__ToolStripMenuItem_ResetAll = { "Сброс: настройки, версия, стаусы", "Reset: Settings, Version, Statuses" };

        public string[] Text__ToolStripMenuItem_DEVMGMT_MSC = { "Диспетчер устройств", "Device Manager" };

        public string[] Text__Info_ToolStripMenuItem = { "Информация", "Information" };
        public string[] Text__CircuitToolStripMenuItem = { "Схема подключения", "Wiring diagram" };
        public string[] Text__ToolStripMenuItem_InfoSerialPort = { "Информация о COM портах" , "Information about Serial Ports"};
        public string[] Text__ToolStripMenuItem_InfoProgram = { "О программе", "About the program" };

        public string[] Text__checkBox_AutoReadSettingsStatus = { "Авто. чтение при подкл. и откр.", "Auto read when conn. and open." };
        public string[] Text__Scroll_Protocol_checkBox = { "Авто. прокрутка", "Auto Scroll" };
        public string[] Text__TopMost_checkBox = { "Поверх окон", "Topmost" };

        public string[] Text__checkBox_SerialPortAutoOpen = { "Авто. открытие", "Auto open" };
        public string[] Text__checkBox_SerialPortAutoSelect = { "Авто. выбор", "Auto select" };
        /// <summary>
        /// Group box captions keep a leading and trailing space so that the text stands apart from
        /// the frame line that the group box draws through it.
        /// </summary>
        public string[] Text__groupBox_key1 = { " Ключь №1 ", " Key number 1 " };
        public string[] Text__groupBox_key2 = { " Ключь №2 ", " Key number 2 " };
        public string[] Text__groupBox_key3 = { " Ключь №3 ", " Key number 3 " };
        public string[] Text__groupBox_AllKeysClose = { " Общие команды для всех ключей соответсвующие количеству нажатий кнопки \"зарыть\" ", " Common commands for all keys corresponding to the number of clicks on the button \"close\"" };
        public string[] Text__groupBox_IN1_IN2_VSM = { " Входы IN1 / IN2 / VIPER VSM ", " IN1 / IN2 / VIPER VSM inputs " };
        public string[] Text__groupBox_TimeIntervalsOnOff = { " Временные интервалы для сигналов автоматического отключения и переключения ", " Time intervals for auto-off and switching signals " };
        public string[] Text__groupBox_ControlModule = { " Команды управления работой модуля ", " Module operation control commands " };
        public string[] Text__groupBox_DeviceVersion = { " Версия устройства ", " Device version " };
        public string[] Text__groupBox_WorkStatuses = { " Рабочие статусы модуля ", " Module work statuses " };

        public string[] Text__button_ReadSettings = { "ЧТЕНИЕ НАСТРОЕК", "READ SETTINGS" };
        public string[] Text__button_WriteSettings = { "ЗАПИСЬ НАСТРОЕК", "SAVE SETTINGS" };
        public string[] Text__button_ViperVSM_Start = { "СТАРТ", "START" };
        public string[] Text__button_ViperVSM_Stop = { "СТОП", "STOP" };
        public string[] Text__button_ReadStatus = { "ЧТЕНИЕ СТАТУСОВ", "READ STATUS" };
        public string[] Text__button_StopReadStatus = { "ОСТ. ЧТЕНИЕ СТАТ.", "STOP READ STATUS" };

        /// <summary>
        /// OpenCloseSerialPort sets the port button to one of these after every open or close
        /// attempt, choosing by serialPort1.IsOpen, so a failed open leaves the button showing
        /// Open.
        /// </summary>
        public string[] Text__SP_button_OpenSerialPort = { "Открыть", "Open" };
        public string[] Text__SP_button_CloseSerialPort = { "Закрыть", "Close" };
        /// <summary>
        /// Most of these words are logged after the port name and a colon, as in "COM3: It has been
        /// opened". Timer_CheckSerialPort_Tick logs Disconnected and Added and the two automatic
        /// texts, and passes ConnectionHasInterrupted to OpenCloseSerialPort.
        /// </summary>
        public string[] Text__SP_OpenedSerialPort = { "Открыт", "It has been opened" };
        public string[] Text__SP_ClosedSerialPort = { "Закрыт", "It has been closed" };
        /// <summary>
        /// InfoPortCOM logs this heading, then ThereIsNoAny when Win32DeviceMgmt lists no port,
        /// then one indented line for each device.
        /// </summary>
        public string[] Text__SP_Out_Availability = { "Наличие COM портов:", "Availability of Serial Ports:" };
        /// <summary>
        /// OpenCloseSerialPort logs this in red for any exception, whether it came from Open or
        /// from Close.
        /// </summary>
        public string[] Text__SP_UnableToOpen = { "Невозможно открыть", "Unable to open" };
        public string[] Text__SP_ThereIsNoAny = { "Нет ни одного Serial Port", "There is no any Serial Port" };
        public string[] Text__SP_Disconnected = { "Отключен", "Has been disconnected" };
        /// <summary>
        /// Used when the open port is missing from a later tick's port list. The port is then
        /// closed and this text is logged in red.
        /// </summary>
        public string[] Text__SP_ConnectionHasInterrupted = { "Связь прервана!", "The connection has been interrupted!" };
        public string[] Text__SP_Added = { "Добавлен", "It has been added" };
        public string[] Text__SP_HasSelectedAutomatically = { "Выбран автоматически", "It has been selected automatically" };
        public string[] Text__SP_HasOpenedAutomatically = { "Открыт автоматически", "It has been opened automatically" };

        /// <summary>
        /// ProtocolFailure logs this when a reply has the wrong length, prefix, echo or XOR, or
        /// when a command's countdown reaches zero.
        /// </summary>
        public string[] Text__Decode_FailureCommunicate = { "Сбой в обмене данными! Операция прервана!", "A failure to communicate! Operation has aborted!" };
        /// <summary>
        /// ProtocolCompleted logs Operation + " «" + TextCommand + "» " + an ending, as in
        /// "Operation «X» has completed!". CompletedSuccess ends a full read or write sequence, and
        /// Completed ends the status branch of DecodeRxD.
        /// </summary>
        public string[] Text__Decode_Operation = { "Операция", "Operation" };
        public string[] Text__Decode_CompletedSuccess = { "успешно завершена!", "has completed successfully!" };
        public string[] Text__Decode_Completed = { "завершена!", "has completed!" };

        public string[] Text__label_Keys_Activation = { "Активация", "Activation" };
        public string[] Text__label_Keys_345_Clicks = { "нажатия кнопки \"закрыть\"", "pressing the button \"close\"" };
        public string[] Text__label_Start_IN12_VSM = { "Запуск от", "Run from" };
        public string[] Text__label_Signal_IN12_VSM = { "Управление", "Control" };
        public string[] Text__label_Time_Off = { "Время авто. откл.", "Auto off time" };
        public string[] Text__label_Time_Mode1_Mode2 = { "Время отоп. → двиг.", "Time aux h. → engine" };
        public string[] Text__label_Off_For_Key = { "Авто. откл. ключи", "Auto off for keys" };
        public string[] Text__label_Off_For_IN1_VSM = { "Авто. откл. IN1 / VSM", "Auto off for IN1 / VSM" };
        public string[] Text__label_Off_For_IN2 = { "Авто. откл. IN2", "Auto off for IN2" };
        public string[] Text__label_Blinking_Close = { "\"Закрыть\" → мигание", "\"Close\" → blinking" };
        public string[] Text__label_Blinking_Comand_Mode = { "Запуск → мигание", "\"Start\" → blinking" };
        public string[] Text__label_FBD_Signal_On = { "Сигнал управления FBD", "FBD control signal" };
        public string[] Text__label_FBD_Baud_Rate = { "Baud Rate сигнала FBD", "Baud rate signal FBD" };
        public string[] Text__label_WorkStatus = { "Рабоч. сост.", "Work. cond." };
        public string[] Text__label_In1 = { "Вход IN1", "Status IN1" };
        public string[] Text__label_In2 = { "Вход IN2", "Status IN2" };
        /// <summary>
        /// Both entries draw an overline above the IN2 label. The English one starts with four
        /// spaces, so the same six underscores sit further to the right over the longer "Status
        /// IN2".
        /// </summary>
        public string[] Text__label_overline_IN2 = { "______", "    ______" };
        public string[] Text__label_InLWBL = { "Вход LWBL", "Status LWBL" };
        public string[] Text__label_TimerOff = { "Тайм. выкл.", " Stop timer" };
        public string[] Text__label_TimerM1M2 = { "Тайм. О → Д", "H → E timer" };

        /// <summary>
        /// The first index picks the item and the second the language, so Text__comboBox_Active[1,
        /// 1] is "ACTIVE" and Text__comboBox_Active[0, 0] is "НЕ АКТИВЕН".
        /// </summary>
        public string[,] Text__comboBox_Active = { { "НЕ АКТИВЕН", "NOT ACTIVE" }, { "АКТИВЕН", "ACTIVE" } };
        /// <summary>
        /// Both Start arrays list the same four items in the same order. Start_2 only shortens the
        /// last one, so a row index means the same item in either array.
        /// </summary>
        public string[,] Text__comboBox_Start = { { "ЗАПУСК → ОТКЛЮЧЕН", "START → DISABLED" }, { "ЗАПУСК → ДВИГАТЕЛЬ", "START → ENGINE" }, { "ЗАПУСК → ОТОПИТЕЛЬ", "START → AUX HEATING" }, { "ЗАПУСК → ОТОПИТЕЛЬ → ДВИГ.", "START → AUX HEATING → ENGINE" } };
        public string[,] Text__comboBox_Start_2 = { { "ЗАПУСК → ОТКЛЮЧЕН", "START → DISABLED" }, { "ЗАПУСК → ДВИГАТЕЛЬ", "START → ENGINE" }, { "ЗАПУСК → ОТОПИТЕЛЬ", "START → AUX HEATING" }, { "ЗАП. → ОТОП. → ДВИГ.", "START → HEAT. → ENG." } };
        public string[,] Text__comboBox_Control_IN1 = { { "ИМПУЛЬС / Только SMART START", "PULSE / Only SMART START" }, { "УРОВЕНЬ / SMART START и LOCK", "LEVEL / SMART START and LOCK" } };
        public string[,] Text__comboBox_Control_IN2 = { { "ИМПУЛЬС", "PULSE" }, { "УРОВЕНЬ", "LEVEL" } };

        /// <summary>
        /// Rows run in ascending time, so row 0 is 15 minutes and row 4 is 75.
        /// Text__Time_Mode1_Mode2 runs 5, 10, 15, 25 and 30 minutes, with no 20.
        /// </summary>
        public string[,] Text__comboBox_Time_Off = { { "15 минут", "15 minutes" }, { "30 минут", "30 minutes" }, { "45 минут", "45 minutes" }, { "60 минут", "60 minutes" }, { "75 минут", "75 minutes" } };
        public string[,] Text__Time_Mode1_Mode2 = { { "5 минут", "5 minutes" }, { "10 минут", "10 minutes" }, { "15 минут", "15 minutes" }, { "25 минут", "25 minutes" }, { "30 минут", "30 minutes" } };

        /// <summary>
        /// This uses the Windows Forms file dialog Filter syntax: a description, a bar, then a
        /// pattern, so the dialogs list only *.set files.
        /// </summary>
        public string[] Text__OpenSaveFileDialog1_Filter = { "Файл настроек (*.set)|*.set", "Settings File (*.set)|*.set" };
        public string[] Text__openFileDialog1_Title = { "Выбор файла для загрузки данных", "Select file to download data" };
        public string[] Text__saveFileDialog1_Title = { "Выбор файла для сохранения данных", "Select file to save data" };

        public string[] Text__Expand_ToolStripMenuItem = { "Развернуть", "Expand" };
        public string[] Text__Reduce_ToolStripMenuItem = { "Свернуть", "Reduce" };
        public string[] Text__Clear_ToolStripMenuItem = { "Очистить", "Clear" };

        /// <summary>
        /// Line breaks are written as \r\n inside the text, and the Russian entry also ends with
        /// one that the English entry lacks.
        /// </summary>
        public string[] Text__label_Info = { "Программа для настройки и контроля\r\nпараметров модуля MOTOR START BMW\r\nначиная с версии 2.3\r\n", "The program for setting and monitoring\r\nthe parameters of the BMW MOTOR START\r\nmodule from version 2.3" };
        public string[] Text__label_Copyright = { "© авторское право Contoso Devices", "© Copyright Contoso Devices" };
        /// <summary>
        /// The Russian entries equal the title and headline that the designer gives FormCircuit,
        /// which its constructor replaces with its FormCircuit and HeadLine arguments.
        /// </summary>
        public string[] Text__FormCircuit = { "Схема подключения BMW MOTOR START V2.3", "BMW MOTOR START V2.3 wiring diagram" };
        public string[] Text__label_HeadLine = { "Подключение модуля \"MOTOR START BMW V2.3\"  к адаптеру (конвертеру)\r\n\"USB-TTL\" для работы с программой \"CONTROL MOTOR START  V2.3\"", "Connecting the module \"MOTOR START BMW V2.3\" to the adapter (converter)\r\n\"USB - TTL\" to work with the program \"CONTROL MOTOR START V2.3\"" };
        /// <summary>
        /// The entries end in "№" or "No. " because FormCircuit appends "1" and "2" to make its two
        /// captions.
        /// </summary>
        public string[] Text__label_ConnectionOption = { "Вариант подключения №", "Connection option No. " };

        /// <summary>
        /// Six work-condition words: heater off and on, motor off and on, waiting, and unknown.
        /// </summary>
        public string[] Text__Work_Cond_HEAT_OFF = { "ОТОП. ВЫКЛ.", "HEAT OFF" };
        public string[] Text__Work_Cond_HEAT_ON = { "ОТОП. ВКЛ.", "HEAT ON" };
        public string[] Text__Work_Cond_MOTOR_OFF = { "ДВИГ. ВЫКЛ.", "MOTOR OFF" };
        public string[] Text__Work_Cond_MOTOR_ON = { "ДВИГ. ВКЛ.", "MOTOR ON" };
        public string[] Text__Work_Cond_Waiting = { "ОЖИДАНИЕ", "WAITING" };
        public string[] Text__Work_Cond_Unknown = { "НЕИЗ. СОСТ.", "UNKNOWN" };

        public string[] Text__Status_On = { "ВКЛ.", "ON" };
        public string[] Text__Status_Off = { "ВЫКЛ.", "OFF" };
    }
}
