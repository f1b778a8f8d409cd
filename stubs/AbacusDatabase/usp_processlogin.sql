-- Stands in for the Abacus database's procedure usp_processlogin: the user a sign-in names, in the
-- columns LoginProcessor reads. @strCase: PIN (by @pin), USRLIST and USER_PIN (by @username),
-- USER (by @username and @password); each user's own device-operation and print-release control.
SELECT Username, UserID, FName, LName, Email, '' AS DepartmentName, NULL AS DepartmentID, '' AS GroupName, NULL AS GroupID, DeviceOpControl AS deviceopcontrol, PrintReleaseControl AS printreleasecontrol
FROM TR_Users
WHERE (@strCase = 'PIN' AND PIN = @pin)
   OR (@strCase IN ('USRLIST', 'USER_PIN') AND UserName = @username)
   OR (@strCase = 'USER' AND UserName = @username AND Password = @password);
