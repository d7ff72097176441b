-- Moves the salary runs of a new client (copied from a template) into the year @Year: each date of a run by the years
-- between its billing date and @Year (taken from the following day, so a month's last day stays the month's last day,
-- e.g. 28.02.2026 becomes 29.02.2028), and the year in the names and abbreviations of the runs and of their salary year.
UPDATE [dbo].[sal_firmaLohnlaeufe] SET
    [betrifftdatum] = DATEADD(day, -1, DATEADD(year, @Year - YEAR([abrechnungsdatum]), DATEADD(day, 1, [betrifftdatum]))),
    [abrechnungsdatum] = DATEADD(day, -1, DATEADD(year, @Year - YEAR([abrechnungsdatum]), DATEADD(day, 1, [abrechnungsdatum]))),
    [unterschriftsdatum] = DATEADD(day, -1, DATEADD(year, @Year - YEAR([abrechnungsdatum]), DATEADD(day, 1, [unterschriftsdatum]))),
    [valutadatum] = DATEADD(day, -1, DATEADD(year, @Year - YEAR([abrechnungsdatum]), DATEADD(day, 1, [valutadatum]))),
    [fibudatum] = DATEADD(day, -1, DATEADD(year, @Year - YEAR([abrechnungsdatum]), DATEADD(day, 1, [fibudatum]))),
    [Bezeichnung0] = REPLACE([Bezeichnung0], CONVERT(nvarchar(4), YEAR([abrechnungsdatum])), CONVERT(nvarchar(4), @Year)),
    [Bezeichnung1] = REPLACE([Bezeichnung1], CONVERT(nvarchar(4), YEAR([abrechnungsdatum])), CONVERT(nvarchar(4), @Year)),
    [Bezeichnung2] = REPLACE([Bezeichnung2], CONVERT(nvarchar(4), YEAR([abrechnungsdatum])), CONVERT(nvarchar(4), @Year)),
    [Bezeichnung3] = REPLACE([Bezeichnung3], CONVERT(nvarchar(4), YEAR([abrechnungsdatum])), CONVERT(nvarchar(4), @Year)),
    [kuerzel0] = REPLACE([kuerzel0], CONVERT(nvarchar(4), YEAR([abrechnungsdatum])), CONVERT(nvarchar(4), @Year)),
    [kuerzel1] = REPLACE([kuerzel1], CONVERT(nvarchar(4), YEAR([abrechnungsdatum])), CONVERT(nvarchar(4), @Year)),
    [kuerzel2] = REPLACE([kuerzel2], CONVERT(nvarchar(4), YEAR([abrechnungsdatum])), CONVERT(nvarchar(4), @Year));
UPDATE [dbo].[sal_firmaLohnlaufjahr] SET
    [kuerzel] = REPLACE([kuerzel], [jahr], CONVERT(nvarchar(4), @Year)),
    [Bezeichnung0] = REPLACE([Bezeichnung0], [jahr], CONVERT(nvarchar(4), @Year)),
    [Bezeichnung1] = REPLACE([Bezeichnung1], [jahr], CONVERT(nvarchar(4), @Year)),
    [Bezeichnung2] = REPLACE([Bezeichnung2], [jahr], CONVERT(nvarchar(4), @Year)),
    [Bezeichnung3] = REPLACE([Bezeichnung3], [jahr], CONVERT(nvarchar(4), @Year)),
    [jahr] = CONVERT(nvarchar(4), @Year);
