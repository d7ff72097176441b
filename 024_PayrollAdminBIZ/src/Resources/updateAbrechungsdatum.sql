-- Moves the salary runs of a new client (copied from a template) into the year @Year.
UPDATE [dbo].[sal_firmaLohnlaeufe] SET [abrechnungsdatum] = DATEADD(year, @Year - YEAR([abrechnungsdatum]), [abrechnungsdatum]);
UPDATE [dbo].[sal_firmaLohnlaufjahr] SET [jahr] = CONVERT(nvarchar(4), @Year);
