namespace IxtaVik
{
    /* Перечень значений используется в:
     * PhysicalData.cs// а:
     * DataViewConfigration - описывает визуализацию отображения наборов данных.
     * Регистрация параметров наборов данных:
     * TBL_DataView - структура полей таблицы
     * MtzDataViewManager - вытаскивает свойства набора данных из атрибутов, кладет в БД на сервере
     * Изменение конфигурации отображения репортов:
     * MtzReportManager - статичный класс, который изменяет конфигурацию сразу при обращении к конфигурации репорту (а надо бы поставить задание на выполнение на сервере, скорее всего)
     * Для регистрации изменений конфигурации:
     * ChMtzDataViewConfigration - helper, используемый в MtzReportManager. Методвы этого класса используются в IxtaVik.TzAttributeConfigration (описание см. в классе), которых и вызываются в TzReportConfigration_Set
     * FrmReportParametr - формат отображения свойств полей
     * TzAttributeConfigration (в ту же библиотеку deds2.helpers)- класс который анализирует Атрибуты свойств полей, чтобы потом регистрировать их в БД
     * Для использования данных - Создание основные запроса
     * MtzSqlViewManager - создание предложения select, from, where
     * Или если расширять наборы данных то IxtaVik.TzTerminalDataSets_Ext - в нем создаются SQLVirtualtable, в которой создается свои вирутальные XmlFilter, IxtaVik.TzPartnerFilter_Ext - здесь используется Mtz_Ext_Virtual, FilterJoinConstraint, FilterXmlNode - все используются для создания запроса
     * и Deds.Cl2.Main.MtzAlgDrv - пример того как это все выполняется (используются TzCreditorFilter_Ext, SQLVirtualtableStruct_Ext в котором SQLVirtualtableStruct как базовый класс)
     */
    public enum TzCreditorDataView
    {
        #region Общие
        [TzItem(TzPartyFilter.partyID)]
        [TzSelectField(true)]
        partyID,

        [TzItem(TzPartyFilter.partyNum)]
        [TzSelectField(true, 0)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField()]
        partyNum,

        [TzItem(TzPartyFilter.freePartyNum)]
        [TzSelectField(true, 1)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        freePartyNum,

        [TzItem(TzPartyFilter.shortName)]
        [TzSelectField(true, 2)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField(true, true)]
        shortName,

        [TzItem(TzPartyFilter.name)]
        [TzSelectField(true, 3)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        name,

        [TzItem(TzPartyFilter.address1)]
        [TzSelectField(true, 4)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        address1,

        [TzItem(TzPartyFrnFilter.country)]
        [TzSelectField(true, 5)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        country,

        [TzItem(TzPartyFilter.zip)]
        [TzSelectField(true, 6)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        zip,

        [TzItem(TzPartyFilter.city)]
        [TzSelectField(true, 7)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        city,

        [TzItem(TzPartyFrnFilter.isHaveDebtor)]
        [TzSelectField(false, 8)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField()]
        isHaveDebtor,

        [TzItem(TzPartyFrnFilter.isHaveCreditor)]
        [TzSelectField(false, 9)]
        [TzCriteriaField(TzFilterDependentType.Client, true)]
        [TzOrderField()]
        isHaveCreditor,

        [TzItem(TzPartyFilter.isPrivate)]
        [TzSelectField(false, 10)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField()]
        isPrivate,

        [TzItem(TzPartyFrnFilter.language)]
        [TzSelectField(true, 11)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField()]
        language,

        [TzItem(TzPartyFilter.telephone)]
        [TzSelectField(true, 12)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        telephone,

        [TzItem(TzPartyFilter.telefax)]
        [TzSelectField(false, 13)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        telefax,

        [TzItem(TzPartyFilter.email)]
        [TzSelectField(true, 14)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        email,

        [TzItem(TzPartyFilter.remarks)]
        [TzSelectField(false, 15)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        remarks,

        [TzItem(TzPartyFilter.address2)]
        [TzSelectField(false)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        address2,

        [TzItem(TzPartyFilter.web)]
        [TzSelectField(true)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        web,

        [TzItem(TzPartyFilter.addressBlock)]
        [TzSelectField(true)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        addressBlock,

        [TzItem(TzPartyFilter.line1)]
        [TzSelectField(true)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        line1,

        [TzItem(TzPartyFilter.line2)]
        [TzSelectField(true)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        line2,

        [TzItem(TzPartyFrnFilter.ourCustomerNum)]
        [TzSelectField(true)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        ourCustomerNum,


        #region

        [TzItem(TzPartyFilter.modifyDate)]
        [TzSelectField(false, 16)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        modifyDate,

        [TzItem(TzPartyFrnFilter.userName)]
        [TzSelectField(false, 17)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        userName,

        [TzItem(TzPartyFrnFilter.personFirstName)]
        [TzSelectField(false, 19)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        personFirstName,

        [TzItem(TzPartyFrnFilter.personMiddleName)]
        [TzSelectField(false, 20)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        personMiddleName,

        [TzItem(TzPartyFrnFilter.personLastName)]
        [TzSelectField(false, 21)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        personLastName,

        [TzItem(TzPartyFrnFilter.personJobTitle)]
        [TzSelectField(false, 23)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        personJobTitle,

        [TzItem(TzPartyFrnFilter.personTelephone)]
        [TzSelectField(false, 24)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        personTelephone,

        [TzItem(TzPartyFrnFilter.personMobile)]
        [TzSelectField(false, 25)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        personMobile,

        [TzItem(TzPartyFrnFilter.personEmail)]
        [TzSelectField(false, 26)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        personEmail,

        [TzItem(TzPartyFrnFilter.personSalutation)]
        [TzSelectField(false, 27)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        personSalutation,

        [TzItem(TzPartyFrnFilter.personTitle)]
        [TzSelectField(false, 18)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        personTitle,

        [TzItem(TzPartyFrnFilter.personTitleSuffix)]
        [TzSelectField(false, 22)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField()]
        personTitleSuffix,

        // Эти критерии не относятся к атрибутам
        #region Atributes

        [TzItem(TzPartyFilter.countryFID)]
        [TzSelectField(true)]
        countryFID,

        [TzItem(TzPartyFilter.languageFID)]
        [TzSelectField(true)]
        languageFID,

        #endregion



        [TzItem(TzPartyFrnFilter.creditorFreeCode)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        creditorFreeCode,

        #endregion

        #endregion
    }


}
