SELECT COUNT(*) AS Anzahl
FROM RoomMobile
WHERE COALESCE(RoomName, '') <> 'Inv-Temp'
