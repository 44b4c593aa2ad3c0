SELECT t.ID AS Document_ID, t.Name AS Document_Type,
	(SELECT COUNT(*) FROM Documents d WHERE d.DocumentTypeID = t.ID) AS No_of_Documents,
	(SELECT COUNT(*) FROM Properties p WHERE p.DocumentTypeID = t.ID) AS No_of_Properties,
	(SELECT COUNT(*) FROM Routings r WHERE r.DocumentTypeID = t.ID) AS No_of_Routings,
	(SELECT COUNT(*) FROM Recipients c WHERE c.DocumentTypeID = t.ID) AS No_of_Recipients
FROM DocumentTypes t
