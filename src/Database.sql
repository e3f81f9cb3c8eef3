-- Mustahsil Odeme: the database schema (SQL Server, T-SQL).
-- The program reaches the tables as <rstdatabase>..TABLE. Run it once in the database
-- named in Settings.ini; the SQL Server stand-in (stubs/SqlServer) applies it to its file
-- when the tables are missing.

-- Cooperatives: KOD is the cooperative code, FIRMA and DONEM the ERP firm and period
-- ("1-YENIKOOP", "1-2026"), BANKA the bank number, DOSYAADI the payment file name pattern,
-- FLAG "1" for an active cooperative.
CREATE TABLE KOOPERATIF (
    KOD nvarchar(20) NOT NULL PRIMARY KEY,
    ADI nvarchar(100),
    FIRMA nvarchar(50),
    DONEM nvarchar(50),
    BANKA nvarchar(10),
    HESAPNO nvarchar(50),
    HESAP nvarchar(50),
    DOSYAADI nvarchar(100),
    FLAG nvarchar(1)
)
GO

-- Members: one row per ERP account (firm number + account reference).
CREATE TABLE UYE (
    FIRMANO nvarchar(10) NOT NULL,
    LOGICALREF nvarchar(20) NOT NULL,
    KOOPKODU nvarchar(20),
    KOOP nvarchar(100),
    AD nvarchar(100),
    SOYAD nvarchar(100),
    IBAN nvarchar(34),
    ODM_AD nvarchar(100),
    ODM_SOYAD nvarchar(100),
    ODM_IBAN nvarchar(34),
    VERGI_ODM nvarchar(1),
    PRIMARY KEY (FIRMANO, LOGICALREF)
)
GO

-- Payment log: the columns in the order anaform.Logkaydet inserts them (INSERT ... VALUES).
CREATE TABLE LOG (
    ACK nvarchar(200),
    AY nvarchar(2),
    BANKA nvarchar(10),
    KOOPKODU nvarchar(20),
    KOOP nvarchar(100),
    HESAPNO nvarchar(50),
    HESAP nvarchar(50),
    ADI nvarchar(100),
    SOYADI nvarchar(100),
    TUTAR nvarchar(30),
    IND nvarchar(30),
    VERGI_ODM nvarchar(1),
    IBAN nvarchar(34),
    ODM_AD nvarchar(100),
    ODM_SOYAD nvarchar(100),
    ODM_IBAN nvarchar(34),
    DOSYAADI nvarchar(100),
    GRUP nvarchar(200),
    KULLANICI nvarchar(100),
    TARIH nvarchar(30)
)
GO

-- SMS log: one row per SMS sent.
CREATE TABLE SMSLOG (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TARIH datetime,
    ADI nvarchar(200),
    TEL nvarchar(20),
    SMS nvarchar(max)
)
GO
