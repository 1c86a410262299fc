SELECT RoomMobileID
FROM RoomMobile
WHERE StatusID = 1
