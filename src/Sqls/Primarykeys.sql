-- The key table that Pick and Series (PkeyAttribute.cs) read and write, one row a key name.
CREATE TABLE [Primarykeys]
(
    [Name] nvarchar(50) NOT NULL PRIMARY KEY,
    [Type] int NOT NULL,
    [Length] int NOT NULL,
    [Value] int NOT NULL,
    [Day] int NOT NULL
);
