-- Stands in for the Abacus database's procedure usp_processlogin: the user a sign-in names, in the
-- columns LoginProcessor reads. @strCase: PIN (by @pin), USRLIST and USER_PIN (by @username),
-- USER (by @username and @password).
SELECT Username, UserID, FName, LName, Email, '' AS DepartmentName, NULL AS DepartmentID, '' AS GroupName, NULL AS GroupID, 0 AS deviceopcontrol, 0 AS printreleasecontrol
FROM TR_Users
WHERE (@strCase = 'PIN' AND PIN = @pin)
   OR (@strCase IN ('USRLIST', 'USER_PIN') AND UserName = @username)
   OR (@strCase = 'USER' AND UserName = @username AND Password = @password);
